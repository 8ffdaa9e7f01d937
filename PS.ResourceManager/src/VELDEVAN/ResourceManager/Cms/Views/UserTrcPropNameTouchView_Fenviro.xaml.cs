/*
 * Applies the same input limits as the non-Fenviro property name view to the profile name and
 * comment boxes. Each box gets a maximum length and a filter on text changes, and only the name
 * also prohibits Windows default characters.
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
    /// UserTrcPropNameTouchView_Fenviro.xaml の相互作用ロジック
    /// </summary>
    public partial class UserTrcPropNameTouchView_Fenviro : VELDEVAN.Controls.UserControl
    {
        public UserTrcPropNameTouchView_Fenviro()
        {
            InitializeComponent();

            // プロファイル名 テキスト 入力制御
            Profilename.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(Profilename);

            // コメント テキスト 入力制御
            CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            // A separate filter instance keeps the name's character prohibition off the comment
            // box.
            filter = new TextInputFilter();
            filter.AddTextChangedEventHander(CommentTextBox);
        }
    }
}
