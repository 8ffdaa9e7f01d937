/*
 * List model of paper resources for the currently selected resource set. LoadAsync asks the
 * resource proxy for that set's list using _iotId, which is fixed at 1. On a successful reply it
 * replaces the list contents with one PaperResourceItem per returned dictionary, then reports
 * true. A failed reply reports false and leaves the list as it was.
 */
using System;
using System.Linq;
using VELDEVAN.Framework;
using static VELDEVAN.Foundation.SystemState;
using VELDEVAN.Framework.Controls;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation.States;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Job.Imposition;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class PaperResourceListModel : ListModel<PaperResourceItem>
    {
        uint _iotId = 1;

        public override void LoadAsync(Action<bool> completed)
        {
            string rscSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            ResourceProxy.GetStkCfResourceList(_iotId, rscSetName, (PropArray props, bool bRes) =>
                {
                    if (!bRes)
                    {
                        completed(false);
                        return;
                    }

                    Initialize(props);

                    ExecuteCallback(completed);
                }
            );
        }

        /// <summary>
        /// Clears the list first, so a zero-length reply leaves it empty.
        /// </summary>
        void Initialize(PropArray props)
        {
            Clear();
            if (props.Length == 0)
            {
                return;
            }

            var res = from PropDict x in props.item select new PaperResourceItem(x);
            foreach (PaperResourceItem item in res)
            {
                Add(item);
            }
        }

        /// <summary>
        /// A null callback is skipped.
        /// </summary>
        void ExecuteCallback(Action<bool> action)
        {
            if (action != null)
            {
                action(true);
            }
        }
    }
}
