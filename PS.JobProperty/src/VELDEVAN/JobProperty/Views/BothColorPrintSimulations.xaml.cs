/*
 * Code-behind for a view with a single text box, SpotText. After the XAML loads, SpotText is
 * limited to 512 characters and passed to a TextInputFilter through AddTextChangedEventHander.
 */
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Controls;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// BothColorPrintSimulations.xaml 的交互逻辑
    /// </summary>
    public partial class BothColorPrintSimulations : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public BothColorPrintSimulations()
        {
            this.InitializeComponent();
            this.SpotText.MaxLength = 512;
            TextInputFilter tif = new TextInputFilter();
            tif.AddTextChangedEventHander(this.SpotText);
        }
    }
}
