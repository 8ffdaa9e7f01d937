/*
 * A user control without IJobProperty; its layout is declared wholly in XAML, and construction
 * loads that layout.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// JobPropsLcdsView.xaml 的交互逻辑
    /// </summary>
    public partial class JobPropsLcdsView : UserControl
    {
        #region 构造方法

        public JobPropsLcdsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
