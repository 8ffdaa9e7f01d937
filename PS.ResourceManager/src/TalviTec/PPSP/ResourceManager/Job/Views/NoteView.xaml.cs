/*
 * Builds the note list view: the constructor creates a NoteModel, gives it this view, wraps it in
 * a NoteVM and binds to it, and ScrollSelectView scrolls to the model's selected resource.
 */
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Common;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ノートリストのUserControlです。
    /// </summary>
    public partial class NoteView : SettingCommonView
    {
        /// <summary>
        /// ノートリストのModelです。
        /// </summary>
        private NoteModel _noteModel;

        /// <summary>
        /// ノートリストのViewModelです。
        /// </summary>
        private NoteVM _noteVM;

        /// <summary>
        /// ノート画面のviewのコンストラクタです。
        /// </summary>
        public NoteView()
        {
            _noteModel = new NoteModel();
            _noteModel.SetView(this);
            // Built after SetView, so the model already holds this view; the second argument is
            // null.
            _noteVM = new NoteVM(_noteModel, null);
            vm = _noteVM;

            this.DataContext = _noteVM;
        }

        /// <summary>
        /// ジョブリソースリストを選択アイテムまでスクロール
        /// </summary>
        public void ScrollSelectView()
        {
            // Read whether or not anything is selected, so the grid needs at least one column
            // here.
            Telerik.Windows.Controls.GridViewColumn column = this.dgRecList.Columns[0];

            if (_noteModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(_noteModel.JobRscListSelect, column);
            }
        }

    }
}
