/*
 * Picks a transfer destination for automatic job transfer and copies its name, type and display
 * text into the job properties view model. The command is enabled only while AutoJobTransfer is
 * on.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Transfer destination Command
    /// </summary>
    public class SelectTransfeDstCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public SelectTransfeDstCommand(JobPropsViewModel viewModel) : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
           return _viewModel.AutoJobTransfer;
        }

        public override void Execute(object parameter)
        {
            // The factory receives the whole view model.
            var factory = new TransferDestinationDialogFactory(_viewModel);
            factory.ShowDialog((res, item) =>
            {
                // A null item leaves all three fields unchanged.
                if (item != null)
                {
                    _viewModel.AutoJobTransferServerName = ((SaveDestinationItemModel)item).DestName;
                    // The item is cast to SaveDestinationItemModel once per field, and its
                    // DestType is cast to uint for AutoJobTransferServerType.
                    _viewModel.AutoJobTransferServerType = (uint)((SaveDestinationItemModel)item).DestType;
                    _viewModel.AutoJobTransferServerDisplayName = ((SaveDestinationItemModel)item).DisplayText;
                }
            });
        }
    }
}
