/*
 * View code for the custom media paper size name; the constructor only loads its XAML.
 */
namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    ///  固定紙名称「PPDで宣言されている紙サイズ名称」
    /// </summary>
    public partial class CustomMediaPaperSize : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public CustomMediaPaperSize()
        {
            InitializeComponent();
        }
    }
}
