/*
 * Code-behind whose constructor loads the XAML-defined layout of a control implementing
 * IJobProperty.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 标签程序依赖文件名
    /// </summary>
    public partial class AfpdsAttachmentName : UserControl, IJobProperty
    {
        public AfpdsAttachmentName()
        {
            InitializeComponent();
        }
    }
}
