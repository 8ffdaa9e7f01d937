/*
 * User control that, unlike the single-property views, does not implement IJobProperty; it only
 * loads its XAML content.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// JobPropsIpdsView.xaml 的交互逻辑
    /// </summary>
    public partial class JobPropsIpdsView : UserControl
    {
        #region 构造方法

        public JobPropsIpdsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
