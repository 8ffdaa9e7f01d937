/*
 * Sizes the imposition editor header for the Theme7075 touch layout by setting fixed grid rows and
 * columns, the resource name box and the multi-line comment box, then applies new-brand margins.
 * Styles are read from the application resources by key.
 */
using System.Windows;
using VELDEVAN.Portability.Controls;
using System.Windows.Input;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class ImpositionEditorHeaderTouchView : VELDEVAN.Controls.UserControl
    {
        public ImpositionEditorHeaderTouchView()
        {
            InitializeComponent();

            if (VELDEVAN.Framework.SystemConfiguration.Current.Theme == VELDEVAN.Framework.ThemeType.Theme7075 &&
                VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == VELDEVAN.Framework.PointingDeviceType.Touch)
            {
                this.LayoutColumn1.Width = new System.Windows.GridLength(901);
                this.LayoutColumn2.Width = new System.Windows.GridLength(95);
                this.LayoutColumn3.Width = new System.Windows.GridLength(901);
                this.LayoutRow1.Height = new System.Windows.GridLength(58);
                this.LayoutRow2.Height = new System.Windows.GridLength(24);
                this.LayoutRow3.Height = new System.Windows.GridLength(58);

                this.RscName.Height = 60;
                this.RscName.Margin = new Thickness(0, -1, 0, 0);
                // Because of the "as" conversion, a missing key or a resource that is not a Style
                // assigns null and clears the control's style.
                this.RscName.Style = System.Windows.Application.Current.Resources["FxTextBoxStyle_Small"] as System.Windows.Style;

                this.RscName.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;

                this.ResourceCommentLabel.Margin = new Thickness(0, 12, -1, 0);
                this.ResourceCommentText.Style = System.Windows.Application.Current.Resources["HID_TextBox_MultiLine"] as System.Windows.Style;
                this.ResourceCommentText.VerticalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Auto;
                // Enter does not add line breaks, and the vertical scroll bar appears only when
                // the text overflows the fixed 140-pixel height.
                this.ResourceCommentText.AcceptsReturn = false;
                this.ResourceCommentText.Height = 140;
                this.ResourceCommentText.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                this.ResourceCommentText.Margin = new Thickness(0, -1, 0, 0);

                this.CommandMenuTouchView.Margin = new Thickness(-2, -2, 0, 0);
            }

            // This is checked after the theme block, so when both apply the new-brand margin for
            // CommandMenuTouchView replaces the one set above.
            if (VELDEVAN.Framework.ThemeSetting.IsNewBrand)
            {
                this.LayoutRoot.Margin = new Thickness(0, 0, 0, 8);
                this.CommandMenuTouchView.Margin = new Thickness(0, 8, 5, 0);
            }
        }
    }
}
