/*
 * Shows the note add screen bound to a NoteVM supplied by the caller, with the inherited search
 * handler attached to the search box.
 */
using TalviTec.PPSP.Controls;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ノート追加画面のUserControlです。
    /// </summary>
    public partial class NoteFactoryView : SettingCommonView
    {
        /// <summary>
        /// ノート追加Viewのコンストラクタです。
        /// </summary>
        public NoteFactoryView(){
        }

        /// <summary>
        /// ノート追加画面追加画面
        /// </summary>
        /// <param name="viewModel"></param>
        public NoteFactoryView(NoteVM viewModel)
        {
            // Creates searchTextBox, which the handler hookup below needs.
            InitializeComponent();

            // Stored in the inherited vm field.
            vm = viewModel;

            // Obtaining search keyword
            this.searchTextBox.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.searchTextBox_TextChanged);
        }
    }
}
