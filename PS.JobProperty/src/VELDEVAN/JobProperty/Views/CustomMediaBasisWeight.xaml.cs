/*
 * View code for the custom media basis weight input; the constructor only loads its XAML.
 */
namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 固定紙名称「元になった坪量入力値」
    /// </summary>
    public partial class CustomMediaBasisWeight : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public CustomMediaBasisWeight()
        {
            InitializeComponent();
        }
    }
}
