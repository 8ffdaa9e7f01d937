/*
 * Mirrors selection changes reported by a DeviceLinkProfileVM into the view's FilesDataGrid. Each
 * time DataContext changes to such a view model, the view subscribes to its OnSelectedItemsChanged
 * event. The handler replaces the grid's selection with the items carried in the event arguments.
 */
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class DeviceLinkCmykProfileTouchView : UserControl
    {
        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceLinkCmykProfileTouchView()
        {
            InitializeComponent();
            this.DataContextChanged += (s, e) =>
            {
                DeviceLinkProfileVM vm = this.DataContext as DeviceLinkProfileVM;
                // A null DataContext or one of another type is ignored, and no subscription is
                // made.
                if (vm == null)
                    return;

                vm.OnSelectedItemsChanged += OnItemsSelectedChanged;
            };
        }
        #endregion

        private void OnItemsSelectedChanged(object sender, VELDEVAN.ResourceManager.Job.Imposition.LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first makes the grid's selection equal exactly the reported items, not a
            // union with the previous selection.
            this.FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                this.FilesDataGrid.SelectedItems.Add(item);
            }
        }
    }
}
