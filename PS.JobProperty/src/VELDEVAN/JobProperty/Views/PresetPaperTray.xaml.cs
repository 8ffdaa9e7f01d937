/*
 * Code-behind that only loads its XAML-defined content through InitializeComponent and adds no
 * logic of its own.
 */
using VELDEVAN.Controls;
using VELDEVAN.JobProperty.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// PresetPaperTray.xaml 的交互逻辑
    /// </summary>
    public partial class PresetPaperTray : UserControl, IJobProperty
    {
        public PresetPaperTray()
        {
            InitializeComponent();
        }
    }
}
