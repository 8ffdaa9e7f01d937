/*
 * Builds its view from the paired XAML, and the base UserControl comes from VELDEVAN.Controls.
 */
namespace VELDEVAN.JobProperty.Panels.Views
{
    using System.Windows;
    using VELDEVAN.Controls;

    /// <summary>
    ///     MixSizePrint.xaml 的交互逻辑
    /// </summary>
    public partial class MixSizePrint : UserControl
    {
        public MixSizePrint()
        {
            // InitializeComponent must run first, before any named element from the markup is
            // touched.
            this.InitializeComponent();
        }
    }
}
