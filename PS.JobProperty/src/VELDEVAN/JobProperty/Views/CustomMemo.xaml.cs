/*
 * Loads the memo file name view, limits CustomMemoFileText to TextInputFilter.RESOURCE_NAME_LENGTH
 * characters, and attaches a filter set to exclude Windows prohibited characters.
 */
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 独自項目[特記仕様] - [ファイル名]
    /// </summary>
    public partial class CustomMemo : VELDEVAN.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CustomMemo()
        {
            this.InitializeComponent();
            // ファイル名入力値(文字制限）を設定
            this.CustomMemoFileText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            // 特殊文字を排除
            var tif = new TextInputFilter();
            tif.ProhibitWinDefaultChars();
            // The filter acts through the text box's text-changed handling.
            tif.AddTextChangedEventHander(this.CustomMemoFileText);
        }
    }
}
