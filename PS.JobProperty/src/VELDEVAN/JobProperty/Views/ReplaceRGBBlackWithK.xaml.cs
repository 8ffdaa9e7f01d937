/*
 * Code-behind that builds this control's XAML layout; the class is typed as IJobProperty.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 替换RGB黑白为K版控件
    /// </summary>
    public partial class ReplaceRGBBlackWithK : UserControl, IJobProperty
    {
        public ReplaceRGBBlackWithK()
        {
            InitializeComponent();
        }
    }
}
