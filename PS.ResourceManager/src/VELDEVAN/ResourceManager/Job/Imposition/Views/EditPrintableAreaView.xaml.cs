/*
 * Code-behind for the editor of a custom layout's printable area. Its constructor restyles the
 * page-size combo box and the area width and height fields for the configured theme and pointing
 * device. It then switches those fields to whole-number stepping when the first device entry is a
 * monochrome continuous-sheet device and the CurrentIsImpotionDotUnit setting is on. The file also
 * defines DrawLineAction, a trigger action that an interaction trigger can host. It forwards each
 * firing to whatever code subscribes to its CallAction event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;

using VELDEVAN.Framework;
using Telerik.Windows.Controls;
using VELDEVAN.Framework.Printer;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// 编辑自定义版面的可打印区域
    /// </summary>
    public partial class EditPrintableAreaView : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public EditPrintableAreaView()
        {
            InitializeComponent();

            #region 更改布局样式以适应不同的配置

            // Touch sizing is used only for the Fenviro theme on a touch device; other combinations
            // keep the XAML styles.
            if (SystemConfiguration.Current.Theme == ThemeType.Fenviro && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                //修改下拉选择框的外观
                this.AreaPageSizeCmb.Style = Application.Current.Resources["FxComboBoxStyle_Small"] as Style;
                this.AreaPageSizeCmb.ItemContainerStyle = Application.Current.Resources["ComboBoxStyle_Small"] as Style;

                this.AreaWidthNud.Style = Application.Current.Resources["FxNumericUpDownStyle_Small"] as Style;
                this.AreaWidthNud.DecimalPlaces = 2;
                this.AreaWidthNud.Increment = 0.01;
                // On touch, both fields get a fixed width of 440 and are left-aligned. The mouse
                // branch only left-aligns them and keeps the XAML width.
                this.AreaWidthNud.Width = 440;
                this.AreaWidthNud.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;

                this.AreaHeightNud.Style = Application.Current.Resources["FxNumericUpDownStyle_Small"] as Style;
                this.AreaHeightNud.DecimalPlaces = 2;
                this.AreaHeightNud.Increment = 0.01;
                this.AreaHeightNud.Width = 440;
                this.AreaHeightNud.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            }
            else if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
            {
                this.AreaPageSizeCmb.Style = Application.Current.Resources["FxComboBoxStyle_Default"] as Style;
                this.AreaPageSizeCmb.ItemContainerStyle = Application.Current.Resources["ComboBoxStyle_Default"] as Style;

                this.AreaWidthNud.Style = Application.Current.Resources["FxNumericUpDownStyle_Default"] as Style;
                this.AreaWidthNud.DecimalPlaces = 2;
                this.AreaWidthNud.Increment = 0.01;
                this.AreaWidthNud.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;

                this.AreaHeightNud.Style = Application.Current.Resources["FxNumericUpDownStyle_Default"] as Style;
                this.AreaHeightNud.DecimalPlaces = 2;
                this.AreaHeightNud.Increment = 0.01;
                this.AreaHeightNud.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            }
            // This runs after the style branches, so it overrides their two-decimal, 0.01-step
            // settings. Width then steps by 1 and height by 100; for example, a height of 300
            // becomes 400 with one click.
            if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet == true && Framework.Printer.DeviceInfo.Items[0].IsColor == false && AppSettings.Current.CurrentIsImpotionDotUnit == true)
            {
                this.AreaWidthNud.DecimalPlaces = 0;
                this.AreaWidthNud.Increment = 1;

                this.AreaHeightNud.DecimalPlaces = 0;
                this.AreaHeightNud.Increment = 100;
            }
            #endregion
        }
    }

    /// <summary>
    /// Raises CallAction each time its trigger invokes it. The trigger's parameter is ignored, and
    /// with no subscribers the action does nothing.
    /// </summary>
    public class DrawLineAction : System.Windows.Interactivity.TriggerAction<FrameworkElement>
    {
        public delegate void DrawLineHandler(object sender, EventArgs e);
        public event DrawLineHandler CallAction;

        protected override void Invoke(object parameter)
        {
            // Skipping the call when no handler is attached avoids invoking a null delegate.
            if (this.CallAction != null)
            {
                this.CallAction(this, EventArgs.Empty);
            }
        }
    }
}
