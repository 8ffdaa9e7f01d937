/*
 * Code-behind for a settings view that works with the imposition editor view model and restyles
 * its layout orientation combo box by theme and pointing device. The constructor subscribes to
 * DataContextChanged before it may assign DataContext itself, so that assignment also reaches the
 * handler. When the data context is an ImpositionEditorViewModel, the handler registers the layout
 * orientation element with it through AddPropertyUnit.
 */
using System.Windows;
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class OtherSettingView : UserControl
    {
        public OtherSettingView()
        {
            InitializeComponent();
            DataContextChanged += OtherSettingView_DataContextChanged;

            // Outside WPF the view takes the current editor view model directly; if Current is
            // null, DataContext is left as it is.
            if (!Portability.Application.IsWpf)
            {
                if (ImpositionEditorViewModel.Current != null)
                {
                    this.DataContext = ImpositionEditorViewModel.Current;
                }
            }

            if (SystemConfiguration.Current.Theme == ThemeType.GreenBlue)
            {
                // Only touch input on the GreenBlue theme gets the small combo box styles and the
                // margin shifted 8 left and 8 down.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {

                    // ComboBox
                    this.LayoutOrientationCmb.Style = (Style)System.Windows.Application.Current.Resources["FxComboBoxStyle_Small"];

                    // ComboBoxItem
                    this.LayoutOrientationCmb.ItemContainerStyle = (Style)System.Windows.Application.Current.Resources["ComboBoxStyle_Small"];
                    this.OtherSettingCustom.Margin = new Thickness(-8, 8, 0, 0);
                }
            }

            // Keyboard input gets the default styles under any theme; other pointing devices keep
            // the XAML styles.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Keyboard)
            {
                // ComboBox
                this.LayoutOrientationCmb.Style = (Style)System.Windows.Application.Current.Resources["FxComboBoxStyle_Default"];

                // ComboBoxItem
                this.LayoutOrientationCmb.ItemContainerStyle = (Style)System.Windows.Application.Current.Resources["ComboBoxStyle_Default"];
            }

        }

        void OtherSettingView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var viewModel = this.DataContext as ImpositionEditorViewModel;
            // Any other data context type, or null, is ignored.
            if (viewModel != null)
            {
                viewModel.AddPropertyUnit(othersLayoutOrientation_OtherSettingView);
            }
        }
    }
}
