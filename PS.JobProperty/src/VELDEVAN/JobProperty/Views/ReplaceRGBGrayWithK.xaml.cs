/*
 * Code-behind whose constructor loads the XAML layout for a control implementing IJobProperty.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 替换RGB灰色为K版控件
    /// </summary>
    public partial class ReplaceRGBGrayWithK : UserControl, IJobProperty
    {
        public ReplaceRGBGrayWithK()
        {
            InitializeComponent();
        }
    }
}
