using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Job.Jde;
using TalviTec.PPSP.JobProperty.ViewModels;
using Telerik.Windows.Data;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for JdeSelectView.xaml
    /// </summary>
    public partial class JdeSelectView : PPSP.Controls.UserControl
    {

        /// <summary>
        /// The data context is not set here; it must be a JdeSelectVM assigned from outside before
        /// the user types in the search box.
        /// </summary>
        public JdeSelectView()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Process executing when text inside the search box is changing
        /// </summary>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {

            // If DataContext is not a JdeSelectVM, vm is null and the assignment below throws, so
            // this view depends on that view model being present.
            JdeSelectVM vm = DataContext as JdeSelectVM;
            string key = searchTextBox.Text;

            // Every keystroke pushes the whole current text as the keyword, so clearing the box
            // sets an empty keyword rather than keeping the old one.
            vm.FilteredItems.SearchKeyword = key;
        }
    }
}
