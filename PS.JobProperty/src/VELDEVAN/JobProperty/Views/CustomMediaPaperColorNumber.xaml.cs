/*
 * View code for the paper color number selection; the constructor only loads its XAML.
 */
namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    ///  固定紙名称「紙色番号（紙色区分でNumberが選択された場合はリスト表示）」
    /// </summary>
    public partial class CustomMediaPaperColorNumber : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public CustomMediaPaperColorNumber()
        {
            InitializeComponent();
        }
    }
}
