/*
 * Builds a UserTrcModel with a COLORMANAGER factory, asks it to load, and makes a UserTrcVM over
 * that model the DataContext. Whenever the view model raises OnSelectedItemsChanged, the grid's
 * selection is replaced to match the items in the event.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Job.Imposition;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class UserTrcManagerTouchView : Controls.UserControl
    {
        public UserTrcManagerTouchView()
        {
            InitializeComponent();

            UserTrcModel model = new UserTrcModel();
            model.UserTrcFactory = new UserTrcFactory(WHERE_FROM_ENUM.COLORMANAGER);
            model.Load(result => 
            {
            });
            DataContext = new ViewModels.UserTrcVM(model);

            (DataContext as ViewModels.UserTrcVM).OnSelectedItemsChanged += OnItemsSelectedChanged;
        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first makes the grid select exactly the MovedItemd items rather than adding
            // them to what was already selected.
            FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }
    }
}
