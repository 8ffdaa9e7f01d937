/*
 * Fetches extended error text for a job and shows it read-only in a JDF job information view that
 * has only an OK button. A nonzero history ID selects the job history lookup; otherwise the live
 * job ID is used. The asynchronous service reply goes to jobErrorInfoCallback, which either opens
 * the view or shows a warning and cancels the opening.
 */
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;

namespace VELDEVAN.JobProperty {

    public class ErrorInfoExDialogFactory : DialogFactory<JdfJobInfoModel, JdfJobInfoVM, JdfJobInformation> {
        private uint _id;
        private uint _historyId;
        private uint _errorCode;

        public ErrorInfoExDialogFactory(uint Id, uint historyId, uint errorCode, ButtonType type = ButtonType.Additional) {
            _id = Id;
            _historyId = historyId;
            _errorCode = errorCode;
            Width = 800;
            Height = 600;
            Buttons = (int)ButtonType.OK;
            // The default, Additional, gives the print-service error title. Any other button type
            // gives the more-info title.
            if(type == ButtonType.Additional) {
                Title = JobPropertyStrings.MessageArea_psError_lbl;
            } else {
                Title = JobPropertyStrings.MessageArea_moreInfoError_lbl;
            }
        }
        public override void ShowDialog() {
            if (StartOpening()) return;
            if (_historyId != 0) {
                ServiceLocator.Job.GetJobHistoryErrorInfoEx(_historyId, _errorCode, jobErrorInfoCallback);
            } else {
                ServiceLocator.Job.GetJobErrorInfoEx(_id, _errorCode, jobErrorInfoCallback);
            }
        }

        /// <summary>
        /// ServiceResult.None is the success case. The reply must also carry an ErrorInformation
        /// entry; missing text or any other result gives the same ErrorInfo_Failed warning.
        /// </summary>
        void jobErrorInfoCallback(ServiceResult result, PropDict dict) {
            if (result == ServiceResult.None) {
                if (dict.Contains("ErrorInformation")) {
                    var vm = new JdfJobInfoVM(new JdfJobInfoModel(dict.Get<string>("ErrorInformation")));
                    CreateDialogView(vm);
                } else {
					AsyncMessage.ShowWarningMessage(null, (int)ButtonType.OK, "ErrorInfo_Failed");
                    CancelOpening();
                }
            } else {
                AsyncMessage.ShowWarningMessage(null, (int)ButtonType.OK, "ErrorInfo_Failed");
                CancelOpening();
            }
        }
    }
}
