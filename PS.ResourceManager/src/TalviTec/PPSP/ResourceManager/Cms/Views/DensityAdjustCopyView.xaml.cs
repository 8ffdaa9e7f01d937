/*
 * Code-behind for the density adjust copy dialog. After building its markup, it caps the lengths
 * of the profile name and comment boxes and attaches a TextInputFilter, set with
 * ProhibitWinDefaultChars, to the profile name box.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// DensityAdjustSaveAsダイアログのコードビハイド
    ///
    /// この画面は、DensityAdjustViewのメニューから遷移できます。
    /// For UI-Automation
    /// </summary>
    public partial class DensityAdjustCopyView : TalviTec.PPSP.Controls.UserControl
    {

        public DensityAdjustCopyView()
        {
            // Runs first because Profilename and CommentTextBox are created by the markup and are
            // null until then.
            this.InitializeComponent();

            //入力フィルター設定
            this.Profilename.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            var filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.Profilename);

            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
