/*
 * Code-behind for an IJobProperty user control; the only behavior is loading the XAML-declared
 * content when constructed.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// GraphicsTreatment.xaml 的交互逻辑
    /// </summary>
    public partial class GraphicsTreatment : UserControl, IJobProperty
    {
        #region 构造方法

        public GraphicsTreatment()
        {
            InitializeComponent();
        }

        #endregion
    }
}
