using TalviTec.MIRILIX.Controls;
using TalviTec.MIRILIX.ResourceManager.Cms.Models;
using TalviTec.MIRILIX.ResourceManager.Cms.ViewModels;
using TalviTec.MIRILIX.ResourceManager.Job.Imposition;

namespace TalviTec.MIRILIX.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for UserTrcManagerTouchView_9th.xaml
    /// </summary>
    public partial class UserTrcManagerTouchView_9th : UserControl
    {

        public UserTrcManagerTouchView_9th()
        {
            InitializeComponent();

            // setting up the models that get used in the view...
            UserTrcModel userTrcModel = new UserTrcModel();
            userTrcModel.UserTrcFactory= new UserTrcFactory(WHERE_FROM_ENUM.COLORMANAGER);
            // The callback ignores the load result, so a failed load is not reported from this
            // view.
            userTrcModel.Load((result) => { });

            // setting up the ViewModel and passing it the models...
            this.DataContext = new UserTrcVM(userTrcModel);
            (this.DataContext as UserTrcVM).OnSelectedItemsChanged += OnItemsSelectedChanged;
        }

        /// <summary>
        /// Mirrors the view model's selection onto the grid.
        /// </summary>
        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clear first so the grid ends up holding exactly the items carried by the event;
            // otherwise earlier selections would stay beside the new ones.
            FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }
    }
}
