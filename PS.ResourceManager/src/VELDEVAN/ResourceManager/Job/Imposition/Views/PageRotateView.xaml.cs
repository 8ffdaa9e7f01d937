/*
 * Hosts the trim rotation controls and registers trimRotationAngle through AddPropertyUnit once
 * the DataContext is an ImpositionEditorViewModel. It picks combo box styles for
 * trimRotationAngleSetting from application resources by theme and pointing device. Outside WPF,
 * the constructor assigns the shared current editor view model itself.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.Framework;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class PageRotateView : VELDEVAN.Controls.UserControl
    {
        public PageRotateView()
        {
            InitializeComponent();

            // This must be attached before the assignment below, or setting DataContext there
            // would not register trimRotationAngle.
            this.DataContextChanged += ViewDataContextChanged;

            if (!Portability.Application.IsWpf && ImpositionEditorViewModel.Current != null)
            {
                this.DataContext = ImpositionEditorViewModel.Current;
            }

            // The Linear theme with a wheel device gets the small styles, and Touch gets the
            // default ones below. The two checks exclude each other, and any other combination
            // keeps the styles from the markup.
            if (VELDEVAN.Framework.SystemConfiguration.Current.Theme == ThemeType.Linear && VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.Wheel)
            {
                trimRotationAngleSetting.Style = (Style)System.Windows.Application.Current.Resources["FxComboBoxStyle_Small"];
                trimRotationAngleSetting.ItemContainerStyle = (Style)System.Windows.Application.Current.Resources["ComboBoxStyle_Small"];
            }

            if (VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                trimRotationAngleSetting.Style = (Style)System.Windows.Application.Current.Resources["FxComboBoxStyle_Default"];
                trimRotationAngleSetting.ItemContainerStyle = (Style)System.Windows.Application.Current.Resources["ComboBoxStyle_Default"];
            }
        }

        private void ViewDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel viewModel = this.DataContext as ImpositionEditorViewModel;
            if (viewModel != null)
            {
                viewModel.AddPropertyUnit(trimRotationAngle);
            }
        }
    }
}
