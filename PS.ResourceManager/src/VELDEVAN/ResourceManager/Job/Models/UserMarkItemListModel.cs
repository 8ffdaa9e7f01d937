using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

using System;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// User mark item list model.
    /// </summary>
    public class UserMarkItemListModel : ListModel<UserMarkItemModel>
    {
        private readonly string _rscSetName;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserMarkItemListModel" /> class.
        /// </summary>
        public UserMarkItemListModel(string rscSetName)
        {
            this._rscSetName = rscSetName;
        }

        /// <summary>
        /// Load items. \n
        /// and notify completed.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            // The list is emptied first, so with no resource set name the caller sees an empty
            // list and success.
            this.Clear();
            if (string.IsNullOrEmpty(this._rscSetName))
            {
                this.DoAction(completed);
                return;
            }

            this.GetResourceList(completed);
        }

        /// <summary>
        /// Gets resource list
        /// </summary>
        private void GetResourceList(Action<bool> completed)
        {
            // Grouping value 5 asks the print service for every resource.
            int groping = 5; // View all
            ServiceLocator.Job.GetJobResourceList(groping, this._rscSetName, (result, bRes, nDetail) =>
            {
                // On any failure completed is called with false.
                if (bRes && (nDetail == 0))
                {
                    if ((result == null) || (result.Length == 0))
                    {
                        this.DoAction(completed);
                        return;
                    }

                    // SetUpCollection clears again, so only the latest result stays in the list.
                    this.SetUpCollection(result);

                    // Summary
                    this.DoAction(completed);
                }
                else if (completed != null)
                {
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Set items into collection.
        /// </summary>
        private void SetUpCollection(PropArray props)
        {
            this.Clear();
            foreach (var item in props.item
                .Select(x => new UserMarkItemModel((PropDict)x)))
            {
                this.Add(item);
            }
        }

        private void DoAction(Action<bool> action)
        {
            if (action != null)
            {
                // Always reports true; callers cannot tell an empty result from a full one.
                action(true);
            }
        }
    }
}
