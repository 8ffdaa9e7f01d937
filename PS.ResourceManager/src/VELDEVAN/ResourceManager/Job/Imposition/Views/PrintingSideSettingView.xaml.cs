using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class PrintingSideSettingView : VELDEVAN.Controls.UserControl
#if !WPF
        , Portability.IView
#endif
    {
        public PrintingSideSettingView()
        {
            InitializeComponent();
            DataContextChanged += LayoutDuplexSettingView_DataContextChanged;
            if (!Portability.Application.IsWpf && VELDEVAN.ResourceManager.Job.Imposition.ViewModels.ImpositionEditorViewModel.Current != null)
            {
                DataContext = VELDEVAN.ResourceManager.Job.Imposition.ViewModels.ImpositionEditorViewModel.Current;
            }

            bool isSmallView = VELDEVAN.Framework.SystemConfiguration.Current.Theme == Framework.ThemeType.Digital && VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == Framework.PointingDeviceType.Mouse;
            if (isSmallView)
            {
                DuplexOneSide.Style = (Style)Application.Current.Resources["FxRadioButtonStyle_Small"];
                DuplexOneSide.CornerRadius = new System.Windows.CornerRadius(3, 3, 0, 0);
                DuplexOneSide.Width = 250;
                DuplexBothSide.Style = (Style)Application.Current.Resources["FxRadioButtonStyle_Small"];
                DuplexBothSide.CornerRadius = new System.Windows.CornerRadius(0, 0, 3, 3);
                DuplexBothSide.Width = 250;
            }

            if (VELDEVAN.Framework.SystemConfiguration.Current.IsHyBrid)
            {
                DuplexBothSide.Margin = new Thickness(0, 14, 0, 0);
                DuplexOneSide.Width = 200;
                DuplexBothSide.Width = 200;
            }
        }
        private void LayoutDuplexSettingView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            VELDEVAN.ResourceManager.Job.Imposition.ViewModels.ImpositionEditorViewModel vm = DataContext as VELDEVAN.ResourceManager.Job.Imposition.ViewModels.ImpositionEditorViewModel;
            if (vm != null)
            {
                vm.AddPropertyUnit(PrintingSetting);
            }
        }
    }
}
