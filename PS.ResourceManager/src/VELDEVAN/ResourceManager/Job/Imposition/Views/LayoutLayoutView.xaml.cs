/*
 * Code-behind that hands the layout and repeat editors' property units to the imposition editor
 * view model whenever a view model becomes the data context. Outside WPF the constructor assigns
 * the shared current view model itself, which triggers the same registration. Besides registering
 * the units, it gives the view model direct references to the repeat editor's X and Y units as its
 * landscape and portrait units.
 */
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using System.Windows;
using Application = VELDEVAN.Portability.Application;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// LayoutLayoutView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class LayoutLayoutView : Controls.UserControl
    {
        public LayoutLayoutView()
        {
            InitializeComponent();
            // The handler is subscribed before the DataContext assignment below so that this
            // assignment also triggers registration; reversing the order would leave the
            // designer-path view model without any units.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(LayoutLayoutView_DataContextChanged);

            #region for Designer View
            if (!Application.IsWpf)
            {
                if (ImpositionEditorViewModel.Current != null)
                {
                    this.DataContext = ImpositionEditorViewModel.Current;
                }
            }
            #endregion
        }

        private void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel viewModel = DataContext as ImpositionEditorViewModel;
            if (viewModel != null)
            {
                // layoutLayout
                viewModel.AddPropertyUnit(propBindOrientation);
                viewModel.AddPropertyUnit(propDuplex);
                viewModel.AddPropertyUnit(propEvenRotate);
                viewModel.AddPropertyUnit(propBindTemplate);
                viewModel.AddPropertyUnit(propFlipBackCover);

                // layoutRepeat
                viewModel.AddPropertyUnit(repeatView.layoutRepeatAuto);
                viewModel.AddPropertyUnit(repeatView.layoutRepeatY);
                viewModel.AddPropertyUnit(repeatView.layoutRepeatX);
                viewModel.AddPropertyUnit(repeatView.layoutRepeatAllowRotate);
                viewModel.AddPropertyUnit(repeatView.layoutRepeatLayoutEvenly);
                viewModel.AddPropertyUnit(repeatView.layoutRepeatMarginWidth);
                viewModel.AddPropertyUnit(repeatView.layoutRepeatMarginLength);

                viewModel.AddPropertyUnit(repeatView.impositionGangUpMethod);
                viewModel.AddPropertyUnit(repeatView.impositionGangUpY);
                viewModel.AddPropertyUnit(repeatView.impositionGangUpX);

                // These two units are registered above and also stored as separate references, so
                // the view model can reach the X and Y repeat units directly.
                viewModel.RepeatLandscape_PropertyUnit = repeatView.layoutRepeatX;
                viewModel.RepeatPortrait_PropertyUnit = repeatView.layoutRepeatY;

            }
        }
    }
}
