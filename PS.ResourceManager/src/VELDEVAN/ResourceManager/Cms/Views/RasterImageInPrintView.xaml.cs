/*
 * Starts printing as soon as the view loads, by handing off to the view model set as its data
 * context.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class RasterImageInPrintView
    {
		public RasterImageInPrintView()
		{
			InitializeComponent();
			Loaded += new RoutedEventHandler(RasterImageInPrintView_Loaded);
		}

		private void RasterImageInPrintView_Loaded(object sender, RoutedEventArgs e)
		{
			// The data context must be a RasterImageInPrintVM: any other type makes this cast
			// throw.
			var vm = (RasterImageInPrintVM)DataContext;
			vm.Print();
		}
	}
}
