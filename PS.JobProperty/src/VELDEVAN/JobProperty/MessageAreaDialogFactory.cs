/*
 * Opens a large close-only message-area dialog for the job properties view model and can add one
 * extra button that opens a further error dialog. The choice of button depends on the view model's
 * two visibility flags. The nested commands carry the job's Id, HistoryId and, for the extended
 * form, ErrorCode into new factories.
 */
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.Views;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using System.Windows;

namespace VELDEVAN.JobProperty
{
public class MessageAreaDialogFactory : DialogFactory<MessageAreaModel, MessageAreaVM, MessageAreaMoreInfo>
{
    private JobPropsViewModel _vm;

    public MessageAreaDialogFactory(JobPropsViewModel vm)
    {
        _vm = vm;
        Width = 1368;
        Height = 1032;
        Buttons = DialogButtons.Close;
        Title = "";
    }

    public override void ShowDialog()
    {
        if (StartOpening())
            return;

        var vm = new MessageAreaVM(new MessageAreaModel(_vm.Model));
        // The PS error check wins: when both areas are visible, only the PS error button is added.
        // When neither is visible, the dialog has no extra button.
        if (_vm.PsErrorAreaVisivility == Visibility.Visible)
        {
            vm.setFirstExtraButton(JobPropertyStrings.MessageArea_psError_lbl, new ErrorCommandImpl(_vm));
        }
        else if (_vm.MoreInfoErrorAreaVisivility == Visibility.Visible)
        {
            vm.setFirstExtraButton(JobPropertyStrings.MessageArea_moreInfoError_lbl, new ErrorExCommandImpl(_vm));
        }
        CreateDialogView(vm);
    }

    /// <summary>
    /// Always executable. Each run builds a new ErrorInfoDialogFactory from the current Id and
    /// HistoryId, so a HistoryId of 0 makes that dialog query by job id.
    /// </summary>
    public class ErrorCommandImpl : ActiveCommandBase<JobPropsViewModel>
    {
        public ErrorCommandImpl(JobPropsViewModel viewModel) : base(viewModel) { }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            new ErrorInfoDialogFactory(_viewModel.Id, _viewModel.Model.HistoryId).ShowDialog();
        }
    }

    public class ErrorExCommandImpl : ActiveCommandBase<JobPropsViewModel>
    {
        public ErrorExCommandImpl(JobPropsViewModel viewModel) : base(viewModel) { }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            new ErrorInfoExDialogFactory(_viewModel.Id, _viewModel.Model.HistoryId, _viewModel.Model.ErrorCode, ButtonType.Additional).ShowDialog();
        }
    }
}

} // namespace VELDEVAN.JobProperty
