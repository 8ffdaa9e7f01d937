/*
 * Loads the paper color input view and attaches a TextInputFilter to the mediaCustomPaperColor
 * box, which acts when its text changes.
 */
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 固定紙名称「紙色入力値(紙色区分でPlainが選択された場合は文字入力可能とする) 」
    /// </summary>
    public partial class CustomMediaPaperColor : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public CustomMediaPaperColor()
        {
            InitializeComponent();
            // 半角文字、スペースに対応
            var tif = new TextInputFilter();
            tif.AddTextChangedEventHander(this.mediaCustomPaperColor);
        }
    }
}
