/*
 * Hands this settings view's orientation control to the imposition editor view model through
 * AddPropertyUnit whenever the data context becomes an ImpositionEditorViewModel. Outside WPF, the
 * constructor supplies that data context itself from ImpositionEditorViewModel.Current.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class OtherSettingView : TalviTec.PPSP.Controls.UserControl
    {
        public OtherSettingView()
        {
            InitializeComponent();

            // The handler is subscribed before the data context is assigned below, so that
            // assignment already triggers the registration.
            this.DataContextChanged += OtherSettingView_DataContextChanged;
            if (!Portability.Application.IsWpf)
            {
                if (TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels.ImpositionEditorViewModel.Current != null)
                    this.DataContext = TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels.ImpositionEditorViewModel.Current;
            }
        }

        private void OtherSettingView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var vm = this.DataContext as ImpositionEditorViewModel;
            // Any other data context, including null, is ignored.
            if (vm != null)
            {
                vm.AddPropertyUnit(this.othersLayoutOrientation_OtherSettingView);
            }
        }
    }
}
