/*
 * View code for the custom media coating input; the constructor only loads its XAML.
 */
namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 固定紙名称「元になった処理入力値」
    /// </summary>
    public partial class CustomMediaCoat : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public CustomMediaCoat()
        {
            InitializeComponent();
        }
    }
}
