/*
 * Loads the paper type input view and attaches a TextInputFilter to the mediaCustomPaperType box,
 * which acts on its text changes.
 */
namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 固定紙名称「用紙種類」
    /// </summary>
    public partial class CustomMediaPaperType : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public CustomMediaPaperType()
        {
            InitializeComponent();
            // 半角文字、スペースに対応
            var tif = new Framework.TextInputFilter();
            tif.AddTextChangedEventHander(this.mediaCustomPaperType);
        }
    }
}
