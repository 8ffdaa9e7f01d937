/*
 * Shows the pagination add screen for a PaginationVM passed by the caller and routes search box
 * edits to the inherited search handler.
 */
using TalviTec.PPSP.Controls;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// Pagination追加画面のUserControlです。
    /// </summary>
    public partial class PaginationFactoryView : SettingCommonView
    {
        /// <summary>
        /// Pagination追加Viewのコンストラクタです。
        /// </summary>
        public PaginationFactoryView(){
        }

        /// <summary>
        /// Pagination追加画面追加画面
        /// </summary>
        /// <param name="viewModel"></param>
        public PaginationFactoryView(PaginationVM viewModel)
        {
            // Loads the XAML first; searchTextBox is null until then.
            InitializeComponent();
            // Kept in the inherited vm field; this constructor leaves DataContext alone.
            vm = viewModel;

            // Obtaining search keyword
            this.searchTextBox.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.searchTextBox_TextChanged);
        }
    }
}
