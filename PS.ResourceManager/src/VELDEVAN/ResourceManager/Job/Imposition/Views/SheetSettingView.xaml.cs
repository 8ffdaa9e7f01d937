/*
 * Code-behind for the sheet settings view. After loading the XAML, it changes the layout only for
 * the GreenBlue theme on a touch device.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using System.Windows;
using System.Windows.Markup;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class SheetSettingView : UserControl, IComponentConnector
    {
        public SheetSettingView()
        {
            InitializeComponent();
            if (SystemConfiguration.Current.Theme == ThemeType.GreenBlue)
            {
                // On touch, the custom sheet scroll viewer gets the small style, and the root
                // margin of (-8, 8, 0, 0) moves the content 8 left and 8 down.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    CustomLayoutSheetSv.Style = (Style)Application.Current.Resources["FxScrollViewerStyle_Small"];
                    LayoutRoot.Margin = new Thickness(-8, 8, 0, 0);
                }
            }
        }
    }
}
