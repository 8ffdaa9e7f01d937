/*
 * Code-behind that builds its own view model. It creates an RgbInputProfileModel, starts Load with
 * a callback that does nothing, and sets an RgbInputProfileVM over that model as the data context.
 * It then makes the files grid mirror the selection the view model reports.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// RgbInputProfileTouchView.xaml の相互作用ロジック
    /// </summary>
	public partial class RgbInputProfileTouchView : UserControl
    {
		public RgbInputProfileTouchView()
        {
			this.InitializeComponent();

			var model = new RgbInputProfileModel();
			model.Load(result => { });
			DataContext = new RgbInputProfileVM(model);

			(this.DataContext as RgbInputProfileVM).OnSelectedItemsChanged += OnItemsSelectedChanged;
        }

		// ViewModelからの変更通知を受けViewに反映する
		private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
		{
			// The grid's selection is cleared and then refilled, so it matches exactly the items
			// the event carries.
			this.FilesDataGrid.SelectedItems.Clear();

			foreach (var item in args.MovedItemd)
			{
				this.FilesDataGrid.SelectedItems.Add(item);
			}
		}
    }
}
