/*
 * Code-behind for a page-item editing view. After the XAML is loaded, it restyles the two combo
 * boxes and the five numeric up-down fields for the configured theme and pointing device. A
 * second, separate check then switches the size and offset fields to whole-number stepping. That
 * happens when the first printer device entry is a monochrome continuous-sheet device and the
 * CurrentIsImpotionDotUnit setting is on. All logic sits in the constructor, and every style comes
 * from an application-level resource looked up by key.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using Telerik.Windows.Controls;
using VELDEVAN.Framework.Printer;
using Telerik.Windows.Data;
using Telerik.Windows.Controls.GridView;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for EditPageItemView.xaml
    /// </summary>
    public partial class EditPageItemView : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public EditPageItemView()
        {
            // This must run first, because the named controls used below are created and assigned
            // by InitializeComponent.
            InitializeComponent();

            #region 更改布局样式以适应不同的配置

            // Touch styling applies only when the Fenviro theme and a touch device are both
            // configured; any other touch setup falls to neither branch and keeps the XAML
            // defaults.
            if (SystemConfiguration.Current.Theme == ThemeType.Fenviro && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                //修改下拉选择框的外观
                ComboBoxPageSize.Style = Application.Current.Resources["FxComboBoxStyle_Small"] as Style;
                // Each lookup uses the as operator. A key whose value is not a Style therefore
                // sets the property to null instead of throwing.
                ComboBoxPageSize.ItemContainerStyle = Application.Current.Resources["ComboBoxStyle_Small"] as Style;
                ComboBoxRotationAngle.Style = Application.Current.Resources["FxComboBoxStyle_Small"] as Style;
                ComboBoxRotationAngle.ItemContainerStyle = Application.Current.Resources["ComboBoxStyle_Small"] as Style;

                PageNumNud.Style = Application.Current.Resources["FxNumericUpDownStyle_Small"] as Style;
                // The page number is a whole number of at least 1. The width, height and offset
                // fields below step by 0.01 and show two decimals.
                PageNumNud.Minimum = 1;
                PageNumNud.DecimalPlaces = 0;
                // The fixed width of 250 is set only in the touch branch. The mouse branch keeps
                // the width given in XAML.
                PageNumNud.Width = 250;

                CustomWidthNud.Style = Application.Current.Resources["FxNumericUpDownStyle_Small"] as Style;
                CustomWidthNud.DecimalPlaces = 2;
                CustomWidthNud.Increment = 0.01;
                CustomWidthNud.Width = 250;

                CustomHeightNud.Style = Application.Current.Resources["FxNumericUpDownStyle_Small"] as Style;
                CustomHeightNud.DecimalPlaces = 2;
                CustomHeightNud.Increment = 0.01;
                CustomHeightNud.Width = 250;

                OffsetXNud.Style = Application.Current.Resources["FxNumericUpDownStyle_Small"] as Style;
                OffsetXNud.DecimalPlaces = 2;
                OffsetXNud.Increment = 0.01;
                OffsetXNud.Width = 250;

                OffsetYNud.Style = Application.Current.Resources["FxNumericUpDownStyle_Small"] as Style;
                OffsetYNud.DecimalPlaces = 2;
                OffsetYNud.Increment = 0.01;
                OffsetYNud.Width = 250;
            }
            else if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
            {
                ComboBoxPageSize.Style = Application.Current.Resources["FxComboBoxStyle_Default"] as Style;
                ComboBoxPageSize.ItemContainerStyle = Application.Current.Resources["ComboBoxStyle_Default"] as Style;
                ComboBoxRotationAngle.Style = Application.Current.Resources["FxComboBoxStyle_Default"] as Style;
                ComboBoxRotationAngle.ItemContainerStyle = Application.Current.Resources["ComboBoxStyle_Default"] as Style;

                PageNumNud.Style = Application.Current.Resources["FxNumericUpDownStyle_Default"] as Style;
                PageNumNud.Minimum = 1;
                PageNumNud.DecimalPlaces = 0;

                CustomWidthNud.Style = Application.Current.Resources["FxNumericUpDownStyle_Default"] as Style;
                CustomWidthNud.DecimalPlaces = 2;
                CustomWidthNud.Increment = 0.01;

                CustomHeightNud.Style = Application.Current.Resources["FxNumericUpDownStyle_Default"] as Style;
                CustomHeightNud.DecimalPlaces = 2;
                CustomHeightNud.Increment = 0.01;

                OffsetXNud.Style = Application.Current.Resources["FxNumericUpDownStyle_Default"] as Style;
                OffsetXNud.DecimalPlaces = 2;
                OffsetXNud.Increment = 0.01;

                OffsetYNud.Style = Application.Current.Resources["FxNumericUpDownStyle_Default"] as Style;
                OffsetYNud.DecimalPlaces = 2;
                OffsetYNud.Increment = 0.01;
            }
            // This check comes after the styling branches, so its whole-number settings replace
            // the two-decimal, 0.01-step values set above. That holds whichever branch ran. Only
            // the first device entry is consulted.
            if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet == true && Framework.Printer.DeviceInfo.Items[0].IsColor == false && AppSettings.Current.CurrentIsImpotionDotUnit == true)
            {
                // Width and X offset step by 1, while height and Y offset step by 100. For
                // example, one increment takes a height of 500 to 600 but a width of 500 only to
                // 501.
                CustomWidthNud.DecimalPlaces = 0;
                CustomWidthNud.Increment = 1;

                CustomHeightNud.DecimalPlaces = 0;
                CustomHeightNud.Increment = 100;

                OffsetXNud.DecimalPlaces = 0;
                OffsetXNud.Increment = 1;

                OffsetYNud.DecimalPlaces = 0;
                OffsetYNud.Increment = 100;
            }
            #endregion
        }
    }
}
