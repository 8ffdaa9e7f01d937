/*
 * Shows the add screen for ImpositionManager resources, bound to a view model the caller passes
 * in, with the inherited search handler listening to the search box.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ImpositionManager追加画面
    /// </summary>
    public partial class ImpositionManagerFactoryView : SettingCommonView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ImpositionManagerFactoryView(){
        }

        /// <summary>
        /// ImpositionManager追加画面
        /// </summary>
        /// <param name="viewModel"></param>
        public ImpositionManagerFactoryView(ImpositionManagerVM viewModel)
        {
            // Runs first because searchTextBox only exists once the XAML is loaded.
            InitializeComponent();

            // Set before the search handler is hooked up.
            vm = viewModel;

            // Obtaining search keyword
            this.searchTextBox.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.searchTextBox_TextChanged);
        }
    }
}
