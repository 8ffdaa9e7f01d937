/*
 * Limits input in the touch property view's profile name and comment boxes. Each box gets a
 * maximum length and its own TextInputFilter hooked to text changes, and only the name filter also
 * prohibits Windows default characters.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// UserTrcPropNameTouchView.xaml の相互作用ロジック
    /// </summary>
    public partial class UserTrcPropNameTouchView : VELDEVAN.Controls.UserControl
    {
        public UserTrcPropNameTouchView()
        {
            InitializeComponent();

            // プロファイル名 テキスト 入力制御
            Profilename.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(Profilename);

            // コメント テキスト 入力制御
            CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            // A fresh filter is created here, so the comment box does not get the name's
            // prohibited-character setting.
            filter = new TextInputFilter();
            filter.AddTextChangedEventHander(CommentTextBox);
        }
    }
}
