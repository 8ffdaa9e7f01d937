/*
 * Makes the grid's selection follow a CmykInputProfileVM. When a view model of that type becomes
 * the data context, the view subscribes to its OnSelectedItemsChanged event. Each event clears the
 * grid's selection and selects exactly the items in MovedItemd.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CmykInputIccProfileTouchView
    {
       
        public CmykInputIccProfileTouchView()
        {
            this.InitializeComponent();
            this.DataContextChanged += (s, e) =>
            {
                // Any other data context leaves the view unsubscribed.
                if (!(DataContext is CmykInputProfileVM cmykDataContext))
                    return;
                cmykDataContext.OnSelectedItemsChanged += OnItemsSelectedChanged;
            };
        }
        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }

    }
}
