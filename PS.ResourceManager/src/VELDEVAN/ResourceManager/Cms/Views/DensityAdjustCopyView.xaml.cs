/*
 * Code-behind that limits the profile name to RESOURCE_NAME_LENGTH and the comment to
 * RESOURCE_COMMENT_LETTER_LENGTH, and attaches text input filters to both boxes.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// DensityAdjustCopyView.xaml の相互作用ロジック
    /// </summary>
    public partial class DensityAdjustCopyView : Controls.UserControl
    {
        public DensityAdjustCopyView()
        {
            InitializeComponent();
            // プロファイル名入力制限
            this.Profilename.MaxLength = VELDEVAN.Framework.TextInputFilter.RESOURCE_NAME_LENGTH;
            VELDEVAN.Framework.TextInputFilter filter = new VELDEVAN.Framework.TextInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(Profilename);
            // コメント入力制限
            CommentTextBox.MaxLength = VELDEVAN.Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            // The same filter instance, already set by ProhibitWinDefaultChars, is attached to the
            // comment box as well.
            filter.AddTextChangedEventHander(CommentTextBox);
            // A second TextInputFilter without that call is also registered on the comment box, so
            // it carries two filters.
            VELDEVAN.Framework.TextInputFilter filter_ = new TextInputFilter();
            filter_.AddTextChangedEventHander(CommentTextBox);
        }
    }
}
