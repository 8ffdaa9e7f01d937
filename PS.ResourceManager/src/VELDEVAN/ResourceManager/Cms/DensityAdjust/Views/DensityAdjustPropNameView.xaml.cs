/*
 * Sets up profile name and comment input the same way as the touch variant. Both boxes get length
 * caps and filters driven by TextChanged, and only the name filter forbids the Windows default
 * characters.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Cms.DensityAdjust.Views
{
    public partial class DensityAdjustPropNameView : UserControl
    {
        public DensityAdjustPropNameView()
        {
            // The named text boxes used below are created by this call, so every setting must
            // follow it.
            this.InitializeComponent();

            //****** ▽プロファイル名・説明コメント入力チェック ▽********
            //プロファイル名の最大文字数（文字入力中に最大長を超える入力は行われません）
            this.ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

            //プロファイル名の入力フィルターを作成（TextChangedイベント版）
            var profileNameInputFilter = new TextInputFilter();

            //Windows OSデフォルト禁則文字をプロファイル名の入力禁止とする。
            profileNameInputFilter.ProhibitWinDefaultChars();

            //プロファイル名の入力フィルターを設定
            profileNameInputFilter.AddTextChangedEventHander(this.ProfileName);

            //******************** 説明コメント入力 ********************
            //説明コメントの最大文字数（文字入力中に最大長を超える入力は行われません）
            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;

            //説明コメントの入力フィルターを作成（TextChangedイベント版）
            var commentInputFilter = new TextInputFilter();

            //説明コメントの入力フィルターを設定
            commentInputFilter.AddTextChangedEventHander(this.CommentTextBox);
            //****** △プロファイル名・説明コメント入力チェック △********
        }
    }
}
