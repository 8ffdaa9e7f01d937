/*
 * A user control implementing IJobProperty; it imports the job property controls namespace but
 * defines nothing itself, only loading its XAML.
 */
using VELDEVAN.Controls;
using VELDEVAN.JobProperty.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// OutlineEmphasisSTAN.xaml 的交互逻辑
    /// </summary>
    public partial class OutlineEmphasisSTAN : UserControl, IJobProperty
    {
        #region 构造方法

        public OutlineEmphasisSTAN()
        {
            InitializeComponent();
        }

        #endregion
    }
}
