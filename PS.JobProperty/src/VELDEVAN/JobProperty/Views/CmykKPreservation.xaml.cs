/*
 * Adds no logic to its XAML layout; the class only marks the user control as an IJobProperty and
 * loads the markup.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// CmykKPreservation.xaml 的交互逻辑
    /// </summary>
    public partial class CmykKPreservation : UserControl, IJobProperty
    {
        #region 构造方法

        public CmykKPreservation()
        {
            InitializeComponent();
        }

        #endregion
    }
}
