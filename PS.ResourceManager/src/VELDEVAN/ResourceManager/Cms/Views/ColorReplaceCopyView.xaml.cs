/*
 * Code-behind for a user control that sets input limits on its profile name and comment boxes once
 * the XAML components exist.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// ColorReplaceCopyView.xaml の相互作用ロジック
    /// </summary>
    public partial class ColorReplaceCopyView : Controls.UserControl
    {
        public ColorReplaceCopyView( )
	{
            // InitializeComponent must run first, since it creates ProfileName and CommentTextBox
            // used below.
            InitializeComponent();
            // 入力文字列制限
            // 制限バイト数設定
            ProfileName.MaxByteLength = 48;
            Framework.ByteInputFilter byte_filter = new Framework.ByteInputFilter();
            // ProhibitWinDefaultChars is applied to this byte filter before it is attached to
            // ProfileName.
            byte_filter.ProhibitWinDefaultChars();
            // プロファイル名制限
            byte_filter.AddTextChangedEventHander(ProfileName);

            // コメント制限
            CommentTextBox.MaxLength = Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            // The comment box gets a separate TextInputFilter with no ProhibitWinDefaultChars
            // call.
            Framework.TextInputFilter filter_ = new TextInputFilter();
            filter_.AddTextChangedEventHander(CommentTextBox);
        }
    }
}
