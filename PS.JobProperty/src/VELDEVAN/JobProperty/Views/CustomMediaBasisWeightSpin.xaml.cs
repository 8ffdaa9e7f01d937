/*
 * View code for the basis weight spin input; the constructor only loads its XAML.
 */
namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 固定紙名称「元になった坪量入力値(0~情報量、0.1単位)」
    /// </summary>
    public partial class CustomMediaBasisWeightSpin : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public CustomMediaBasisWeightSpin()
        {
            InitializeComponent();
        }
    }
}
