/*
 * Limits what can be typed into the two text boxes of this edit view. The name box is capped at
 * RESOURCE_NAME_LENGTH and gets a text-changed filter that refuses the Windows default prohibited
 * characters. The comment box is capped at RESOURCE_COMMENT_LETTER_LENGTH, accepts returns, allows
 * four lines for its filter, and gets a second filter with no prohibited characters registered.
 */
using VELDEVAN.Framework;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// IPDSNewEditTouchView.xaml の相互作用ロジック
    /// </summary>
    public partial class IPDSNewEditTouchView_Fenviro : VELDEVAN.Controls.UserControl
    {
        public IPDSNewEditTouchView_Fenviro()
        {
            // InitializeComponent has to run first because it creates txtRecName and
            // txtRecComment, which the rest of the constructor configures.
            InitializeComponent();

            // 文字数入力制限を行う設定
            this.txtRecName.MaxLength = VELDEVAN.Framework.TextInputFilter.RESOURCE_NAME_LENGTH;

            // 特定文字を入力不許可にするイベントを追加
            VELDEVAN.Framework.TextInputFilter filter = new VELDEVAN.Framework.TextInputFilter();
            // WINNTデフォルト禁則文字を登録
            filter.ProhibitWinDefaultChars();

            filter.AddTextChangedEventHander(this.txtRecName);

            // 文字数入力制限を行う設定
            this.txtRecComment.MaxLength = VELDEVAN.Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;

            // 改行コード削除,改行時コメント内容を消すのを防止
            VELDEVAN.Framework.TextInputFilter commentfilter = new VELDEVAN.Framework.TextInputFilter();
            this.txtRecComment.MaxLinesForFilter = 4;
            this.txtRecComment.AcceptsReturn = true;
            commentfilter.AddTextChangedEventHander(this.txtRecComment);
        }
    }
}
