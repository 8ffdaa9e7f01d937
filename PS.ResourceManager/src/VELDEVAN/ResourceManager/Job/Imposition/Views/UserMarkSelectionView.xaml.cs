/*
 * Restyles the reload button and the user mark grid for touch input after the XAML loads. With the
 * Simple theme and touch input, it uses the small application-wide styles, a reload glyph, left
 * alignment and width 200. The grid becomes read-only with single selection and only declared
 * columns. With touch input under another theme, only the reload button switches to this control's
 * touch style. Otherwise the XAML styles stay.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// UserMarkSelectionView.xaml の相互作用ロジック
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses",
        Justification = "XAMLの中で参照されるクラス")]
    public partial class UserMarkSelectionView : UserControl
    {
        /// <summary>
        /// constructor
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public UserMarkSelectionView()
        {
            this.InitializeComponent();

            //テーマ[Default/Simple]用UI調整
            if (SystemConfiguration.Current.Theme == ThemeType.Simple
                && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // These lookups use Application.Current.Resources, so the keys must be defined at
                // application level, with values of the cast types.
                Style reloadButtonStyle =
                    (Style)Application.Current.Resources["FxButtonStyle_Small"];
                this.reloadButton.Style = reloadButtonStyle;
                this.reloadButton.Icon = (string)Application.Current.Resources["Glyph_Reload"];
                this.reloadButton.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                this.reloadButton.Width = 200;

                Style userMarkDataGridStyle =
                    (Style)Application.Current.Resources["FxDataGridStyle_Small"];
                this.UserMarkDataGrid.Style = userMarkDataGridStyle;
                // Turning off auto-generation leaves only the columns declared in XAML.
                this.UserMarkDataGrid.AutoGenerateColumns = false;
                this.UserMarkDataGrid.IsReadOnly = true;
                this.UserMarkDataGrid.SelectionMode = System.Windows.Controls.DataGridSelectionMode.Single;
            }
            else if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // This key is looked up only in this control's own resource dictionary, unlike the
                // application-wide keys above.
                this.reloadButton.Style = (Style)this.Resources["ReloadButtonTouchStyle"];
            }
        }
    }
}
