/*
 * Builds the page-adding view from its XAML and then tunes its numeric up-downs, combo boxes and
 * check box to the configured theme and pointing device. Everything happens once in the
 * constructor, reading shared settings from SystemConfiguration.Current,
 * Application.Current.Resources, DeviceInfo.Items and AppSettings.Current. The order matters:
 * controls must exist before styling, and the device check must come last so its precision
 * settings win. With a non-Simple theme on touch, neither styling block runs and the XAML values
 * stand.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Portability.Controls;
using UserControl = VELDEVAN.Controls.UserControl;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{

    /// <summary>
    /// AddPageItemView.xaml の相互作用ロジック
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses",
        Justification = "XAMLの中で参照されるクラス")]
    public partial class AddPageItemView : UserControl
    {
        /// <summary>
        /// constructor
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public AddPageItemView()
        {
            // Creates the named controls declared in XAML; every later line uses those fields, so
            // this call has to come first.
            this.InitializeComponent();

            //テーマ[Default/Simple]用UI調整
            if (SystemConfiguration.Current.Theme == ThemeType.Simple
                && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // Simple theme with touch: small styles, page counts limited to whole numbers from
                // 1 to 32.
                Style numericUpDownStyle =
                    (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
                this.PlacedPageH.Style = numericUpDownStyle;
                this.PlacedPageH.Maximum = 32;
                this.PlacedPageH.Minimum = 1;
                // Zero decimal places limits the count to whole numbers, so a value such as 2.5
                // cannot be entered.
                this.PlacedPageH.DecimalPlaces = 0;
                // Only the top and bottom margins are set, to 2 each; the left and right margins
                // are 0.
                this.PlacedPageH.Margin = new Thickness(0, 2, 0, 2);
                // A fixed width is given only to the horizontal count; the vertical count keeps
                // whatever width the XAML gives it.
                this.PlacedPageH.Width = 250;

                this.PlacedPageV.Style = numericUpDownStyle;
                this.PlacedPageV.Maximum = 32;
                this.PlacedPageV.Minimum = 1;
                this.PlacedPageV.DecimalPlaces = 0;
                this.PlacedPageV.Margin = new Thickness(0, 2, 0, 2);

                Style comboBoxStyle =
                    (Style)Application.Current.Resources["FxComboBoxStyle_Small"];
                Style comboBoxItemStyle =
                    (Style)Application.Current.Resources["ComboBoxStyle_Small"];
                // Style changes the closed combo box, while ItemContainerStyle changes each entry
                // in its drop-down list, so both are set.
                this.PageOrderListCmb.Style = comboBoxStyle;
                this.PageOrderListCmb.ItemContainerStyle = comboBoxItemStyle;

                Style checkBoxStyle =
                    (Style)Application.Current.Resources["FxCheckBoxStyle_Small"];
                this.PageSizeChk.Style = checkBoxStyle;

                // The page-size combo reuses the same pair of styles as the page-order combo.
                this.ComboBoxPageSize.Style = comboBoxStyle;
                this.ComboBoxPageSize.ItemContainerStyle = comboBoxItemStyle;

                // Custom sizes take two decimals and step by 0.01 unless the dot-unit override
                // below applies.
                Style numericUpDownStyle2 =
                    (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
                // This reads the same resource key as the page-count style, so both sets of
                // up-downs share one look.
                this.CustomSizeX.Style = numericUpDownStyle2;
                this.CustomSizeX.Width = 250;
                this.CustomSizeX.DecimalPlaces = 2;
                // With two decimals and a 0.01 step, one click takes 12.34 to 12.35.
                this.CustomSizeX.Increment = 0.01;
                this.CustomSizeY.Style = numericUpDownStyle2;
                this.CustomSizeY.Width = 250;
                this.CustomSizeY.DecimalPlaces = 2;
                this.CustomSizeY.Increment = 0.01;
            }

            // Mouse input gets the default styles and the same 1 to 32 limits, with width capped
            // at 110; this block is separate, so a Simple theme on mouse still reaches it.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
            {
                Style numericUpDownStyle =
                    (Style)Application.Current.Resources["FxNumericUpDownStyle_Default"];
                this.PlacedPageH.Style = numericUpDownStyle;
                this.PlacedPageH.Maximum = 32;
                this.PlacedPageH.Minimum = 1;
                this.PlacedPageH.DecimalPlaces = 0;
                this.PlacedPageH.Margin = new Thickness(0, 2, 0, 2);
                // MaxWidth only caps the width at 110, unlike the fixed 250 width set for touch.
                this.PlacedPageH.MaxWidth = 110;

                this.PlacedPageV.Style = numericUpDownStyle;
                this.PlacedPageV.Maximum = 32;
                this.PlacedPageV.Minimum = 1;
                this.PlacedPageV.DecimalPlaces = 0;
                this.PlacedPageV.Margin = new Thickness(0, 2, 0, 2);
                this.PlacedPageV.MaxWidth = 110;

                // These are the _Default counterparts of the _Small styles used in the touch
                // block.
                Style comboBoxStyle =
                    (Style)Application.Current.Resources["FxComboBoxStyle_Default"];
                Style comboBoxItemStyle =
                    (Style)Application.Current.Resources["ComboBoxStyle_Default"];
                this.PageOrderListCmb.Style = comboBoxStyle;
                this.PageOrderListCmb.ItemContainerStyle = comboBoxItemStyle;

                Style checkBoxStyle =
                    (Style)Application.Current.Resources["FxCheckBoxStyle_Default"];
                this.PageSizeChk.Style = checkBoxStyle;

                this.ComboBoxPageSize.Style = comboBoxStyle;
                this.ComboBoxPageSize.ItemContainerStyle = comboBoxItemStyle;

                Style numericUpDownStyle2 =
                    (Style)Application.Current.Resources["FxNumericUpDownStyle_Default"];
                // Unlike the touch block, no width is set on the custom sizes here, so they keep
                // their XAML width.
                this.CustomSizeX.Style = numericUpDownStyle2;
                this.CustomSizeX.DecimalPlaces = 2;
                this.CustomSizeX.Increment = 0.01;
                this.CustomSizeY.Style = numericUpDownStyle2;
                this.CustomSizeY.DecimalPlaces = 2;
                this.CustomSizeY.Increment = 0.01;
            }

            // Runs after the theme blocks so it overrides their decimals and steps; assumes at
            // least one device entry. A monochrome continuous-sheet device in dot units takes
            // whole numbers only.
            if (DeviceInfo.Items[0].IsContinuousSheet && DeviceInfo.Items[0].IsColor == false && AppSettings.Current.CurrentIsImpotionDotUnit)
            {
                // Zero decimals with a step of 1 makes the width move one whole unit per click.
                this.CustomSizeX.DecimalPlaces = 0;
                this.CustomSizeX.Increment = 1;
                // Height also loses its decimals, but its step is set separately just below.
                this.CustomSizeY.DecimalPlaces = 0;
                // Height steps by 100 per click, width by 1; for example 500 goes to 600 in height
                // but 501 in width.
                this.CustomSizeY.Increment = 100;
            }
        }
    }
    
}
