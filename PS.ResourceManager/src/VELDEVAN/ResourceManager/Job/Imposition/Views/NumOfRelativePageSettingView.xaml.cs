using VELDEVAN.Controls;
using System.Windows;
#if WPF
using System.Windows.Controls;
#endif

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class NumOfRelativePageSettingView : VELDEVAN.Controls.UserControl
#if !WPF
        , Portability.IView
#endif
    {
        public NumOfRelativePageSettingView()
        {
            InitializeComponent();
            DataContextChanged += NumOfRelativePageSettingView_DataContextChanged;
            if (!Portability.Application.IsWpf && VELDEVAN.ResourceManager.Job.Imposition.ViewModels.ImpositionEditorViewModel.Current != null)
            {
                DataContext = VELDEVAN.ResourceManager.Job.Imposition.ViewModels.ImpositionEditorViewModel.Current;
            }
            bool isSmallView = VELDEVAN.Framework.SystemConfiguration.Current.Theme == Framework.ThemeType.Digital && VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == Framework.PointingDeviceType.Mouse;
            if (isSmallView)
            {
                RelativePageNud.Style = (Style)System.Windows.Application.Current.Resources["FxNumericUpDownStyle_Small"];
                RelativePageNud.Width = 250;
            }
        }
        private void NumOfRelativePageSettingView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            VELDEVAN.ResourceManager.Job.Imposition.ViewModels.ImpositionEditorViewModel vm = DataContext as VELDEVAN.ResourceManager.Job.Imposition.ViewModels.ImpositionEditorViewModel;
            if (vm != null)
            {
                vm.AddPropertyUnit(NumOfRelativePage);
            }
        }
    }
}
