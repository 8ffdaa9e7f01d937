/*
 * Code-behind for a XAML control that edits an imposition. Besides loading its markup, it offers
 * one entry point, ToTemplateEditMode, which reconfigures whatever ImpositionEditorViewModel is
 * bound as DataContext. It passes in a name and a comment, switches the operating mode, and locks
 * both fields against editing before asking the view model to refresh its UI state.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.ResourceManager;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace VELDEVAN.JobProperty.Views
{
    public partial class ImpositionEditCustom : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public ImpositionEditCustom()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The header is shown in every case. If DataContext is not an ImpositionEditorViewModel,
        /// showing the header is the only effect.
        /// </summary>
        public void ToTemplateEditMode(string name, string comment)
        {
            this.header.Visibility = Visibility.Visible;

            var vm = this.DataContext as ImpositionEditorViewModel;

            if (vm != null)
            {
                vm.Model.JobRecListName = name;

                vm.Model.JobRecListComment = comment;
                // The name and comment are stored on the model before the mode changes. The
                // InvokedOtherContext flag is also cleared before the mode changes.
                vm.Model.InvokedOtherContext = false;

                vm.Model.SetOperateMode(ImpositionEditorOpMode.InvokedFromMoreInformation);
                // The name and comment passed in are locked read-only.
                vm.IsReadOnlyEditName = true;
                vm.IsReadOnlyEditComment = true;

                // This runs last, so the refresh sees every model value and read-only flag set
                // above.
                vm.UpdateUIProperties();
            }
        }
    }
}
