using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.Portability;
using VELDEVAN.Foundation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class CustomLayoutPreviewView : VELDEVAN.Controls.UserControl
#if !WPF
        , Portability.IView
#endif
    {
        public CustomLayoutPreviewView()
        {
            InitializeComponent();
            if(Framework.SystemConfiguration.Current.IsFenviroTouch && Framework.SystemConfiguration.Current.PointingDevice != Framework.PointingDeviceType.Touch )
            {
                PaperPreviewDispSet.Margin = new Thickness(-3,-5,0,0);
                LayoutColumn2.Width = new System.Windows.GridLength(82);
                PrevBorderCustom.Visibility = Visibility.Visible;
                SheetPrevBack.Background = new SolidColorBrush(Colors.Transparent);
                SheetPrevBack.Margin = new Thickness(0, 18, 0, 0);
                LayoutRow2.Height = new GridLength(1, GridUnitType.Auto);
                SheetPrevBack.Width = 830;
                SheetPrevBack.Height = 402;
                SheetPrevBack.VerticalAlignment = VerticalAlignment.Top;
                SheetDispSettingView.Height = 90;
                SheetDispSettingView.Margin = new Thickness(0, 7, 0, 0);
                SheetDispSettingView.VerticalAlignment = VerticalAlignment.Top;
            }
            if (Framework.SystemConfiguration.Current.IsNBTouch)
            {
                LayoutRoot.Margin = new Thickness(8);
                SheetDispSettingView.Margin = new Thickness(0, 8, 0, 0);
            }
            if (Framework.SystemConfiguration.Current.IsHyBrid)
            {
                LayoutRoot.Margin = new Thickness(0, 8, 0, 0);
                SheetDispSettingView.Margin = new Thickness(0, 8, 0, 0);
            }
        }


    }
}
