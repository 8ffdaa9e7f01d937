/*
 * Code-behind for a view with four text boxes, CText, MText, YText and KText. After the XAML
 * loads, each box is limited to 64 characters and handed to its own TextInputFilter through
 * AddTextChangedEventHander.
 */
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Controls;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// BothColorPrintSimulationCMYK.xaml 的交互逻辑
    /// </summary>
    public partial class BothColorPrintSimulationCMYK : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public BothColorPrintSimulationCMYK()
        {
            this.InitializeComponent();
            // This runs after InitializeComponent, which creates the four boxes. All four share
            // this one local, so changing it here changes every box's limit.
            int maxLength = 64;
            this.CText.MaxLength = maxLength;
            new TextInputFilter().AddTextChangedEventHander(this.CText);
            this.MText.MaxLength = maxLength;
            new TextInputFilter().AddTextChangedEventHander(this.MText);
            this.YText.MaxLength = maxLength;
            new TextInputFilter().AddTextChangedEventHander(this.YText);
            this.KText.MaxLength = maxLength;
            new TextInputFilter().AddTextChangedEventHander(this.KText);
        }
    }
}
