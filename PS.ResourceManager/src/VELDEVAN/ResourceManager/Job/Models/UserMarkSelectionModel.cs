/*
 * Dialog model for picking a user mark from a resource set. UserMarkCollection lists the marks and
 * the view sets SelectedMarkItem. Apply checks that something is selected, asks the job service
 * for the mark's properties, stores the size on the item and only then passes the item to the
 * action given at construction. Every failure ends with completed(false), and in the size-fetch
 * cases this happens only from the error message's callback.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// User mark(resource name) selection model class.
    /// </summary>
    public class UserMarkSelectionModel : DefaultDialogModel
    {
        private readonly string _rscSetName;

        private UserMarkItemModel _selectedMarkItem;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserMarkSelectionModel" /> class.
        /// </summary>
        /// <param name="action">Action to set user mark.</param>
        public UserMarkSelectionModel(string rscSetName, Action<UserMarkItemModel> action)
        {
            this._rscSetName = rscSetName;
            this.SetUserMark = action;
            this.UserMarkCollection = new UserMarkItemListModel(this._rscSetName);
        }

        /// <summary>
        /// Gets UserMarkCollection.
        /// </summary>
        public UserMarkItemListModel UserMarkCollection { get; private set; }

        /// <summary>
        /// This may be null, and Apply then still reports success without handing the item on.
        /// </summary>
        private Action<UserMarkItemModel> SetUserMark { get; set; }

        /// <summary>
        /// Gets or sets SelectedMarkItem.
        /// </summary>
        public UserMarkItemModel SelectedMarkItem
        {
            get
            {
                return this._selectedMarkItem;
            }

            set
            {
                this._selectedMarkItem = value;
                this.OnPropertyChanged(nameof(SelectedMarkItem));
            }
        }

        /// <summary>
        /// Reload user mark list.
        /// </summary>
        public void Refresh()
        {
            // The load result is discarded, and because LoadAsync clears the list first, a failed
            // reload leaves the list empty.
            this.UserMarkCollection.LoadAsync((_) => { });
        }

        private void GetMarkSize(UserMarkItemModel item, Action<bool, UserMarkItemModel> completed)
        {
            // The request names the mark from SelectedMarkItem, not from the item parameter; Apply
            // passes that same item, so the fetched size lands on the selected entry.
            ServiceLocator.Job.GetPrintMarkProperty(this._rscSetName, this.SelectedMarkItem.ResourceName, (res, props) =>
            {
                if (res != ServiceResult.OK)
                {
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) =>
                        {
                            completed(false, item);
                        },
                        "imposition_get_mark_size_failed");

                    return;
                }

                // The size must be stored before completed runs, because Apply reads SizeEmpty
                // inside that callback.
                item.SetSize(props);
                completed(true, item);
            });
        }

        private bool IsValid()
        {
            var validation = new ValidationHelper();

            // 1) Selected Item must not be empty.
            validation.Validate(() => this.SelectedMarkItem == null, "imposition_mark_not_selected_invalid");

            // The check's lambda states the failing condition, a null selection, and a false
            // result stops Apply before any service call.
            return validation.ShowResult();
        }

        /// <summary>
        /// Apply changes.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (!IsValid())
            {
                completed(false);
                return;
            }

            this.GetMarkSize(this.SelectedMarkItem, (res, item) =>
            {
                if (!res)
                {
                    completed(res);
                    return;
                }

                // A fetched size with zero width or height gets the same error message as a failed
                // fetch.
                if (item.SizeEmpty)
                {
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) =>
                        {
                            completed(false);
                        },
                        "imposition_get_mark_size_failed");
                    return;
                }

                if (this.SetUserMark != null)
                {
                    this.SetUserMark(item);
                }

                completed(true);
            });
        }
    }
}
