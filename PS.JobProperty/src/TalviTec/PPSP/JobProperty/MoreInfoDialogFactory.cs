/*
 * Shows a 400-wide job information dialog with default buttons for a JobPropsViewModel. ShowDialog
 * builds a MoreInfoViewModel from the view model's current Model and creates the view without a
 * callback.
 */
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty
{
    public class MoreInfoDialogFactory : DialogFactory<JobPropsBaseModel, MoreInfoViewModel, JobPropsMoreInfoBase>
    {
        private JobPropsViewModel _vm;

        public MoreInfoDialogFactory(JobPropsViewModel vm)
        {
            _vm = vm;
            Width = 400;
            Buttons = DialogButton.Default;
            Title = JobPropertyStrings.JobInformationView_Title;
        }

        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }

            // Model is read when the dialog is shown, not at construction, so a model replaced in
            // between is the one displayed.
            var vm = new MoreInfoViewModel(_vm.Model);
            CreateDialogView(vm);
        }
    }
}
