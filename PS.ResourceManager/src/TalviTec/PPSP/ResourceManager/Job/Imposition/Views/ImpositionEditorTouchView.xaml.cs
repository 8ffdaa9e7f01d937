/*
 * On load, publishes this view through ImpositionProcess.view and starts the model's initial
 * imposition layout setup, raising a layout change only if setup reports success.
 */
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Controls;

using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class ImpositionEditorTouchView : UserControl
    {
        public ImpositionEditorTouchView()
        {
            InitializeComponent();

            Loaded += OnLayoutContentLoaded;
        }

        private void OnLayoutContentLoaded(object sender, RoutedEventArgs args)
        {
            ImpositionProcess.view = this;
            // Brings layout up to date before the setup runs.
            UpdateLayout();
            if (DataContext == null) return;
            // Throws if DataContext is set to anything other than an ImpositionEditorViewModel.
            var vm = (ImpositionEditorViewModel)DataContext;
            vm.Model.InitialSetupImpositionLayout((res) =>
            {
                if (res)
                {
                    vm.Model.LayoutChanged();
                }
            });
        }
    }
}
