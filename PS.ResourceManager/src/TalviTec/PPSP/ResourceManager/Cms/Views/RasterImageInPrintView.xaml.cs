/*
 * Code-behind that starts printing as soon as the view loads, by casting DataContext to
 * RasterImageInPrintVM and calling its Print method.
 */
using System.Windows.Controls;
using System.Windows.Markup;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class RasterImageInPrintView
    {
        public RasterImageInPrintView()
        {
            InitializeComponent();
            Loaded += RasterImageInPrintViewLoaded;
        }

        void RasterImageInPrintViewLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            ((ViewModels.RasterImageInPrintVM)DataContext).Print();
        }
        
    }
}
