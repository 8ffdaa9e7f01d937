/*
 * Code-behind whose constructor loads the XAML layout of this IJobProperty control.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 卫星机纠偏控件
    /// </summary>
    public partial class SatelliteCorrection : UserControl, IJobProperty
    {
        /// <summary>
        /// 初始化实例 
        /// </summary>
        public SatelliteCorrection()
        {
            // Must precede any access to elements declared in XAML.
            InitializeComponent();
        }
    }
}
