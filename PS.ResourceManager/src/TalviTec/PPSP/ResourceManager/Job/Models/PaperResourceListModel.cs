/*
 * Loads the paper stock list for the currently selected resource set. LoadAsync asks ResourceProxy
 * for the list. On success, Initialize replaces the items with one PaperResourceItem per returned
 * dictionary before the callback gets true.
 */
using System;
using System.Linq;

using TalviTec.PPSP.ResourceManager.Job.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.ResourceSet;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class PaperResourceListModel : ListModel<PaperResourceItem>
    {
        /// <summary>
        /// Identifier sent with every list request; it is fixed at 1.
        /// </summary>
        uint _iotId = 0x00000001;
        public PaperResourceListModel() { }

        public override void LoadAsync(Action<bool> completed)
        {
            string resourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            ResourceProxy.GetStkCfResourceList(_iotId, resourceSet, delegate(PropArray props, bool bRes)
            {
                // On failure the current items stay untouched and the callback gets false.
                if (!bRes)
                {
                    completed(false);
                    return;
                }

                Initialize(props);
                ExecuteCallback(completed);
            });
        }

        private void Initialize(PropArray props)
        {
            // Clearing first means an empty result leaves the list empty rather than stale.
            Clear();

            if (props.Length == 0)
            {
                return;
            }

            // Every element is cast to PropDict. The Select is lazy, so each item is built as the
            // loop adds it.
            var list = props.item.Select(x => new PaperResourceItem((PropDict)x));
            foreach (var item in list)
            {
                Add(item);
            }
        }

        private void ExecuteCallback(Action<bool> action)
        {
            if (action != null)
            {
                action(true);
            }
        }
    }
}
