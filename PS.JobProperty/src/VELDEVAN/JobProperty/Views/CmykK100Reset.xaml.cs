/*
 * Code-behind for a user control that implements IJobProperty; everything it shows is declared in
 * XAML, which the constructor loads.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// CmykK100Reset.xaml 的交互逻辑
    /// </summary>
    public partial class CmykK100Reset : UserControl, IJobProperty
    {
        #region 构造方法

        public CmykK100Reset()
        {
            InitializeComponent();
        }

        #endregion
    }
}
