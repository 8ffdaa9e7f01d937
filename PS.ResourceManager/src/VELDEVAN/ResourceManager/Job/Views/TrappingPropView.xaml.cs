/*
 * Limits input on the trapping resource property fields. The name box gets the shared
 * resource-name length and a filter that prohibits the Windows default characters. The comment box
 * gets the comment length, multi-line entry and its own filter.
 */
using VELDEVAN.Framework;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public partial class TrappingPropView : VELDEVAN.Controls.UserControl
    {
        public TrappingPropView()
        {
            InitializeComponent();

            // 2020.04.10 検収指摘反映 リソース名の入力文字数を制限
            this.txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            // 全角、指定コード。(明示的に確認)
            var textAllFilter = new TextInputFilter();
            textAllFilter.ProhibitWinDefaultChars();
            textAllFilter.AddTextChangedEventHander(this.txtRecName);
            // 2020.04.10 検収指摘反映 テキスト入力エリア
            this.txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            // 全角
            var textMultiFilter = new TextInputFilter();
            // The comment filter skips ProhibitWinDefaultChars, unlike the name filter. It relies
            // on MaxLinesForFilter of 4, and AcceptsReturn lets Enter start a new line.
            this.txtRecComment.MaxLinesForFilter = 4;
            this.txtRecComment.AcceptsReturn = true;
            textMultiFilter.AddTextChangedEventHander(this.txtRecComment);
        }
    }
}
