/*
 * View code for the gloss input of custom media; the constructor only loads its XAML.
 */
namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 固定紙名称「光沢・微光沢・非光沢入力値」
    /// </summary>
    public partial class CustomMediaGlossFine : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public CustomMediaGlossFine()
        {
            InitializeComponent();
        }
    }
}
