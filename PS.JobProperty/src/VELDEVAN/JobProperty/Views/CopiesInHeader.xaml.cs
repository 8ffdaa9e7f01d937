/*
 * Has no fields or handlers of its own; the user control's content is declared in XAML and built
 * by the constructor.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// CopiesInHeader.xaml 的交互逻辑
    /// </summary>
    public partial class CopiesInHeader : UserControl, IJobProperty
    {
        #region 构造方法

        public CopiesInHeader()
        {
            InitializeComponent();
        }

        #endregion
    }
}
