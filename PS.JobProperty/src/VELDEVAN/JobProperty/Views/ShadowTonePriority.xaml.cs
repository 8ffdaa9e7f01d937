/*
 * Builds the shadow tone priority checkbox view; on color devices it replaces the checkbox label
 * with the alternate title, wrapped in a TextBlock.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.JobProperty.ViewModels;
using Printer = VELDEVAN.Framework.Printer;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// ShadowTonePriority の相互作用ロジック
    /// </summary>
    public partial class ShadowTonePriority : IJobProperty
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ShadowTonePriority()
        {
            this.InitializeComponent();

            // Non-color devices keep the XAML label.
            if (Printer.DeviceInfo.Items[0].IsColor == true)
            {
                // A TextBlock with TextWrapping.Wrap lets the title break across lines inside the
                // checkbox, where plain string Content would stay on one line.
                var tb = new TextBlock 
                {
                    Text = JobPropertyStrings.ShadowTonePriority2_Title,
                    TextWrapping = TextWrapping.Wrap
                };
                this.ShadowTonePriorityCheck.Content = tb;
            }
        }
        #endregion
    }
}
