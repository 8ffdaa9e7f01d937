/*
 * A plain user control, not an IJobProperty, whose content is declared in XAML and loaded by the
 * constructor.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// JobPropsAfpdsView.xaml 的交互逻辑
    /// </summary>
    public partial class JobPropsAfpdsView : UserControl
    {
        #region 构造方法

        public JobPropsAfpdsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
