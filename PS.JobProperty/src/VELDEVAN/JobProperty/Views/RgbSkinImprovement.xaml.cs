/*
 * Code-behind that loads the XAML-defined layout of an IJobProperty control.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 肤色改善
    /// </summary>
    public partial class RgbSkinImprovement : UserControl, IJobProperty
    {
        public RgbSkinImprovement()
        {
            InitializeComponent();
        }
    }
}
