/*
 * Sets input limits on the pagination print-info controls. The end-page box gets an alphanumeric
 * filter bounded by the configured document page range. The preset and postset boxes get a length
 * cap and a character filter.
 */
using VELDEVAN.Framework;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public partial class PaginationPropPrintInfo : VELDEVAN.Controls.UserControl
    {
        private const int TYPE_1 = 1;
        private const int PRE_POST_STRING_MAX = 31; // 2020.04.10 検収指摘反映 プリセット/ポスト文字列の入力数を31文字に変更

        public PaginationPropPrintInfo()
        {
            InitializeComponent();

            // The filter is not kept in a field; it is used only to register its text-changed
            // handling on txtEndPage.
            new AlphaNumericFilter(AlphaNumericFilter.TYPE.TYPE_1, SystemConfiguration.Current.DocumentPageRange).AddTextChangedEventHander(this.txtEndPage);

            // 2020.04.10 検収指摘反映 プリセット/ポスト文字列の入力数を31文字に変更
            this.txtPresetString.MaxLength = PRE_POST_STRING_MAX;
            this.txtPostsetString.MaxLength = PRE_POST_STRING_MAX;

            // 検収後修正 プリセット/ポスト文字列の文字種により制限
            var filter = new TextInputFilter();
            // A single filter, set to prohibit the Windows default characters, is shared by both
            // the preset and postset boxes, so the two follow the same character rules.
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.txtPresetString);
            filter.AddTextChangedEventHander(this.txtPostsetString);
        }
    }
}
