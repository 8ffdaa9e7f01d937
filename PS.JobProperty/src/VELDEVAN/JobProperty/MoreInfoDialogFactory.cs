/*
 * Shows a 400-wide close-only dialog of job information. Once StartOpening lets the call through,
 * a MoreInfoViewModel is built directly over the job properties' model, and the view is created
 * without any service call or callback.
 */
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.Views;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;

namespace VELDEVAN.JobProperty
{

public class MoreInfoDialogFactory : VELDEVAN.Framework.DialogFactory<JobPropsBaseModel, MoreInfoViewModel, JobPropsMoreInfoBase>
{
    private JobPropsViewModel _vm;

    public MoreInfoDialogFactory(JobPropsViewModel vm)
    {
        _vm = vm;
        Width = 400;
        Buttons = VELDEVAN.Framework.DialogButtons.Close;
        Title = JobPropertyStrings.JobInformationView_Title;
    }

    public override void ShowDialog()
    {
        if (StartOpening())
            return;

        MoreInfoViewModel vm = new MoreInfoViewModel(_vm.Model);
        CreateDialogView(vm);
    }

}

} // namespace VELDEVAN.JobProperty
