using System.Windows.Controls;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.ViewModels;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// The media of the media library, to pick one from; the selection goes to the view model.
    /// </summary>
    public partial class MediaLibMgrView : VELDEVAN.Controls.UserControl
    {
        private MediaLibMgrVM _vm;

        public MediaLibMgrView()
        {
            InitializeComponent();
        }

        public MediaLibMgrView(bool forSelection, MediaLibMgrModel model, MediaLibMgrVM vm)
            : this()
        {
            _vm = vm;
            // Outside a selection dialog the view shows the view model itself.
            if (!forSelection)
            {
                DataContext = vm;
            }
            _vm.OnSelectedItemsChanged += OnItemsSelectedChanged;
        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            StockRscList.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                StockRscList.SelectedItems.Add(item);
            }
        }

        private void StockRscList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MediaLibMgrVM vm = _vm ?? DataContext as MediaLibMgrVM;
            if (vm != null)
            {
                vm.StockListSelectedItems = StockRscList.SelectedItems;
            }
        }
    }
}
