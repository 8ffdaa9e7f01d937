/*
 * Fetches a text block from the job service and shows it in a close-only 800×600 dialog, with one
 * factory for a job's JDF information and one for its error information. Both follow the same
 * path: StartOpening may end the call early, then an asynchronous service request runs. Its
 * callback either builds JdfJobInfoModel, JdfJobInfoVM and the view from the returned string, or
 * shows a warning and calls CancelOpening. The error factory reuses the JDF model, view model and
 * view types; only the dictionary key, message key and title differ.
 */
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;

namespace VELDEVAN.JobProperty
{
    public class JdfInfoDialogFactory : DialogFactory<JdfJobInfoModel, JdfJobInfoVM, JdfJobInformation>
    {
        private ViewModels.JobPropsViewModel _vm;

        public JdfInfoDialogFactory(ViewModels.JobPropsViewModel vm) : base()
        {
            _vm = vm;
            Width = 800;
            Height = 600;
            Buttons = DialogButtons.Close;
            Title = JobPropertyStrings.JdfJobInfo_Title;
        }

        public override void ShowDialog()
        {
            if (StartOpening())
                return;

            // The lookup uses both the view model's Id and the model's MemberId. The dialog
            // appears only when the call succeeds and the reply holds a JdfJobInformation entry.
            // Both failure branches show the same warning before CancelOpening.
            ServiceLocator.Job.GetJdfJobInfo(_vm.Id, _vm.Model.MemberId, (ServiceResult result, PropDict dict) =>
            {
                if (result == ServiceResult.Success)
                {
                    if (dict.Contains("JdfJobInformation"))
                    {
                        string infoStr = dict.Get<string>("JdfJobInformation");
                        JdfJobInfoModel model = new JdfJobInfoModel(infoStr);
                        JdfJobInfoVM vm = new JdfJobInfoVM(model);
                        CreateDialogView(vm);
                    }
                    else
                    {
                        AsyncMessage.ShowWarningMessage(null, 1, "jdfJobInfo_Failed");
                        CancelOpening();
                    }
                }
                else
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "jdfJobInfo_Failed");
                    CancelOpening();
                }
            });
        }
    }

    public class ErrorInfoDialogFactory : DialogFactory<JdfJobInfoModel, JdfJobInfoVM, JdfJobInformation>
    {
        private uint _id;
        private uint _historyId;
        public ErrorInfoDialogFactory(uint Id, uint historyId) : base()
        {
            _id = Id;
            _historyId = historyId;
            Width = 800;
            Height = 600;
            Buttons = DialogButtons.Close;
            Title = JobPropertyStrings.MessageArea_psError_lbl;
        }

        public override void ShowDialog()
        {
            if (StartOpening())
                return;

            // A nonzero history id selects the history lookup. So with Id 12 and historyId 5,
            // history entry 5 is queried, while historyId 0 falls back to querying job 12.
            if (_historyId != 0)
            {
                ServiceLocator.Job.GetJobHistoryErrorInfo(_historyId, jobErrorInfoCallback);
            }
            else
            {
                ServiceLocator.Job.GetJobErrorInfo(_id, jobErrorInfoCallback);
            }
        }

        /// <summary>
        /// Shared completion for both lookups. A successful reply without an ErrorInformation entry
        /// is handled like a failed call.
        /// </summary>
        private void jobErrorInfoCallback(ServiceResult result, PropDict dict)
        {
            if (result == ServiceResult.Success)
            {
                if (dict.Contains("ErrorInformation"))
                {
                    string infoStr = dict.Get<string>("ErrorInformation");
                    JdfJobInfoModel model = new JdfJobInfoModel(infoStr);
                    JdfJobInfoVM vm = new JdfJobInfoVM(model);
                    CreateDialogView(vm);
                }
                else
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "ErrorInfo_Failed");
                    CancelOpening();
                }
            }
            else
            {
                AsyncMessage.ShowWarningMessage(null, 1, "ErrorInfo_Failed");
                CancelOpening();
            }
        }
    }
}
