/*
 * Dialog model for choosing a paper resource: PaperItems is filled by Reload, the view sets
 * SelectedItem, and Apply hands the selected item's resource name and property dictionary to the
 * factory given at construction.
 */
using System;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Paper select model.
    /// </summary>
    public class PaperSelectModel : DefaultDialogModel
    {
        private PaperSelectFactory _factory;
        private PaperResourceItem _selectedItem;

        /// <summary>
        /// Initializes a new instance of the <see cref="PaperSelectModel" /> class.
        /// </summary>
        public PaperSelectModel(PaperSelectFactory factory)
        {
            this._factory = factory;
            this.PaperItems = new PaperResourceListModel();
        }

        /// <summary>
        /// Reload resources.
        /// </summary>
        public void Reload()
        {
            // The load callback ignores its result, so a failed load is not reported from here.
            this.PaperItems.LoadAsync((_) => { });
        }

        /// <summary>
        /// Apply changes.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (this.SelectedItem == null)
            {
                // With nothing selected, a warning is shown and the factory is left unchanged.
                AsyncMessage.ShowWarningMessage(null, 1, "imposition_paper_notSelect");
                completed(false);
                return;
            }

            this._factory.SetFactoryProps(this.SelectedItem.ResourceName, this.SelectedItem.ToPropDict());

            completed(true);
        }

        /// <summary>
        /// Gets paper items.
        /// </summary>
        public PaperResourceListModel PaperItems { get; private set; }

        /// <summary>
        /// Gets or sets SelectedItem.
        /// </summary>
        public PaperResourceItem SelectedItem
        {
            get
            {
                return this._selectedItem;
            }

            set
            {
                // Assigning the same instance again raises no property change notification.
                if (ReferenceEquals(this._selectedItem, value))
                {
                    return;
                }

                this._selectedItem = value;
                this.OnPropertyChanged(nameof(SelectedItem));
            }
        }
    }
}
