/*
 * Code-behind that loads its XAML and, on every text change in the search box, pushes the whole
 * current text as the search keyword of the inherited RgbInputProfileVM's filtered list.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using System.Windows.Threading;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for RgbInputProfileManagerUIView.xaml
    /// </summary>
    public partial class RgbInputProfileManagerUIView : VELDEVAN.Controls.UserControl
    {
        public RgbInputProfileManagerUIView()
        {
            InitializeComponent();
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            RgbInputProfileVM output = DataContext as RgbInputProfileVM;

            // Skipped when the DataContext is missing or not an RgbInputProfileVM, so typing
            // before a view model is assigned changes nothing.
            if (output != null)
            {
                string text = this.searchTextBox.Text;
                output.FilteredList.SearchKeyword = text;
            }
        }
    }
}
