using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// ButtonProperty of a colour resource list opened as the resource manager's own list, where
    /// a double click opens the properties.
    /// </summary>
    public static class FixedButtonProperty
    {
        public const int Single = 0;
    }

    /// <summary>
    /// Base of the colour resource lists (user tone curves, density adjustments): the model's
    /// list and selection, the commands that the lists build through their Create*Command, the
    /// delete of the selection, and the reload after a save under a new name.
    /// </summary>
    public abstract class ColorResourceManagerVM : PropsDialogViewModel<ColorResourceManagerModel>
    {
        protected RelayCommand<ColorResourceManagerVM> _newCommand;
        protected RelayCommand<ColorResourceManagerVM> _editCommand;
        protected RelayCommand<ColorResourceManagerVM> _copyCommand;
        protected RelayCommand<ColorResourceManagerVM> _deleteCommand;
        protected RelayCommand<ColorResourceManagerVM> _refreshCommand;
        protected RelayCommand<ColorResourceManagerVM> _importCommand;
        protected RelayCommand<ColorResourceManagerVM> _exportCommand;

        private int _filteredListCount;

        /// <summary>
        /// Raised once the list is reloaded after another screen saved under a new name
        /// ("UTRC_SaveAs_Refresh").
        /// </summary>
        public event EventHandler UTRCListRefreshed;

        protected ColorResourceManagerVM(ColorResourceManagerModel model)
            : this(model, FixedButtonProperty.Single, false)
        {
        }

        /// <param name="buttons">the buttons the caller shows; FixedButtonProperty.Single for the manager's own list</param>
        /// <param name="bret">whether the caller returns the chosen item</param>
        protected ColorResourceManagerVM(ColorResourceManagerModel model, int buttons, bool bret)
            : base(model)
        {
            ButtonProperty = buttons;
            IsReturnSelection = bret;
            CreateNewCommand();
            CreateEditCommand();
            CreateCopyCommand();
            CreateDeleteCommand();
            CreateRefreshCommand();
            CreateImportCommand();
            CreateExportCommand();
            ServiceLocator.Event.AddEventHandler("UTRC_SaveAs_Refresh", SaveAsRefreshEventReceived);
        }

        public int ButtonProperty { get; private set; }

        public bool IsReturnSelection { get; private set; }

        /// <summary>
        /// Key under which the frame's width and height are kept.
        /// </summary>
        public string KeyName { get; set; }

        public ObservableCollection<ColorResourceListItemModel> Files
        {
            get { return Model.Collection; }
        }

        public int FilteredListCount
        {
            get { return _filteredListCount; }
            set
            {
                _filteredListCount = value;
                OnPropertyChanged("FilteredListCount");
            }
        }

        public ItemModel SelectedItem
        {
            get { return Model.SelectedItem; }
            set { Model.SelectedItem = value; }
        }

        public IList SelectedItems
        {
            get { return Model.SelectedItems; }
            set { Model.SelectedItems = value; }
        }

        public bool IsBusyState
        {
            get { return Model.IsBusyState; }
            set { Model.IsBusyState = value; }
        }

        public RelayCommand<ColorResourceManagerVM> NewCommand { get { return _newCommand; } }
        public RelayCommand<ColorResourceManagerVM> EditCommand { get { return _editCommand; } }
        public RelayCommand<ColorResourceManagerVM> CopyCommand { get { return _copyCommand; } }
        public RelayCommand<ColorResourceManagerVM> DeleteCommand { get { return _deleteCommand; } }
        public RelayCommand<ColorResourceManagerVM> RefreshCommand { get { return _refreshCommand; } }
        public RelayCommand<ColorResourceManagerVM> ImportCommand { get { return _importCommand; } }
        public RelayCommand<ColorResourceManagerVM> ExportCommand { get { return _exportCommand; } }

        public abstract void CreateNewCommand();
        public abstract void CreateEditCommand();
        public abstract void CreateCopyCommand();
        public abstract void CreateRefreshCommand();
        public abstract void CreateImportCommand();
        public abstract void CreateExportCommand();

        public virtual void CreateDeleteCommand()
        {
            _deleteCommand = new RelayCommand<ColorResourceManagerVM>(DeleteExecute, DeleteCanExecute);
        }

        /// <summary>
        /// Asks once for the whole selection, then hands the names to the model, which deletes
        /// them one by one and asks again for those in use or locked.
        /// </summary>
        public void DeleteExecute(ColorResourceManagerVM parameter)
        {
            if (SelectedItems == null || SelectedItems.Count == 0)
            {
                return;
            }
            List<string> names = new List<string>();
            foreach (ColorResourceListItemModel item in SelectedItems)
            {
                names.Add(item.Name);
            }
            AsyncMessage.ShowWarningMessageForMultiSelection(delegate (object sender, AsyncMessageNotifyEventArgs e)
            {
                if (e.result == AsyncMessageResult.Yes)
                {
                    Model.DeleteColorResourceSelectedItems(names, false, false, false, false, false);
                }
            }, "colorResource_delete", "profileManager_colorResource_delete_more", names, names.Count, 12, 8);
        }

        public bool DeleteCanExecute(ColorResourceManagerVM parameter)
        {
            return SelectedItem != null;
        }

        private void SaveAsRefreshEventReceived(ServerEventArgs e)
        {
            Load(result =>
            {
                UTRCListRefreshed?.Invoke(this, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Takes the grid's selection.
        /// </summary>
        public void SetSelectedItems(IList selectedItems)
        {
            SelectedItems = selectedItems;
        }

        private System.Windows.Visibility _newVisibility = System.Windows.Visibility.Visible;

        /// <summary>
        /// Whether the list shows its New button; a caller that opens the list to choose an item
        /// may hide it (the job property commands do for the driver, drop utility and template).
        /// </summary>
        public System.Windows.Visibility NewVisibility
        {
            get { return _newVisibility; }
            set
            {
                _newVisibility = value;
                OnPropertyChanged("NewVisibility");
            }
        }
    }
}
