/*
 * View code for the custom media drilled input; the constructor only loads its XAML.
 */
namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 固定紙名称「穴あき入力値」
    /// </summary>
    public partial class CustomMediaDrilled : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public CustomMediaDrilled()
        {
            InitializeComponent();
        }
    }
}
