/*
 * Links the ConvertCmyk markup to an IJobProperty user control; construction does nothing beyond
 * loading that markup.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// ConvertCmyk.xaml 的交互逻辑
    /// </summary>
    public partial class ConvertCmyk : UserControl, IJobProperty
    {
        #region 构造方法

        public ConvertCmyk()
        {
            InitializeComponent();
        }

        #endregion
    }
}
