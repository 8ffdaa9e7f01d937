/*
 * Code-behind for a help view that switches its Shadow/Tone priority entry to the color-device
 * title, content and link when the first device reports color support.
 */
using VELDEVAN.Framework.Printer;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using System.Windows;
namespace VELDEVAN.JobProperty.HelpContents.Views
{
    /// <summary>The help down contents class for Shadow/Tone priority.</summary>
    public partial class ShadowTonePriority
    {
        /// <summary>The constructor for ShadowTonePriority.</summary>
        public ShadowTonePriority()
        {
            // Must run first so that ShadowTonePriorityHelp exists before it is changed.
            InitializeComponent();

            // Only the first device is checked; otherwise the entry keeps what InitializeComponent
            // gave it.
            if (DeviceInfo.Items[0].IsColor)
            {
                ShadowTonePriorityHelp.AnchorContent = JobPropertyStrings.ShadowTonePriority2_Title;
                // Content and link are bound through the application-level ResourceWrapper
                // resource rather than assigned once.
                ShadowTonePriorityHelp.SetBinding(Framework.Controls.ExplanationBlockItem.ContentProperty, new System.Windows.Data.Binding("JobPropHelpStrings.ShadowTonePriority2_Content") { Source = Application.Current.Resources["ResourceWrapper"] });
                ShadowTonePriorityHelp.SetBinding(Framework.Controls.ExplanationBlockItem.PathProperty, new System.Windows.Data.Binding("JobPropHelpStrings.ShadowTonePriority2_Uri") { Source = Application.Current.Resources["ResourceWrapper"] });
            }
        }
    }
}
