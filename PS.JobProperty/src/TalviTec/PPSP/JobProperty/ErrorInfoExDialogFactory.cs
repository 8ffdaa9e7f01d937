/*
 * Fetches extended error information for one job error and shows it in an 800x600 dialog with
 * default buttons. The constructor stores the job id and error code. ShowDialog asks the job
 * service for details. If the call succeeds and the returned dictionary contains an
 * ErrorInformation string, that string becomes a JdfJobInfoModel, then a view model, and the view
 * is created with no callback.
 */
using System;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.JobProperty
{
    public class ErrorInfoExDialogFactory : DialogFactory<JdfJobInfoModel, JdfJobInfoVM, JdfJobInformation>
    {
        private UInt32 _id;
        private UInt32 _errorCode;

        public ErrorInfoExDialogFactory(UInt32 Id, UInt32 errorCode)
        {
            _id = Id;
            _errorCode = errorCode;
            Width = 800;
            Height = 600;
            Buttons = DialogButton.Default;
            Title = JobPropertyStrings.MessageArea_moreInfoError_lbl;
        }

        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }

            // Two failures share one warning and one CancelOpening: a failed service call, and a
            // successful call whose dictionary has no ErrorInformation key.
            ServiceLocator.Job.GetJobErrorInfoEx(_id, _errorCode, (result, dict) =>
            {
                if (result == ServiceResult.Success)
                {
                    if (dict.Contains("ErrorInformation"))
                    {
                        var vm = new JdfJobInfoVM(new JdfJobInfoModel(dict.Get<string>("ErrorInformation")));
                        CreateDialogView(vm);
                    }
                    else
                    {
                        AsyncMessage.ShowWarningMessage(null, AsyncMessageType.Warning, "ErrorInfo_Failed");
                        CancelOpening();
                    }

                    // Without this return, the success branch would fall through to the failure
                    // warning below.
                    return;
                }

                AsyncMessage.ShowWarningMessage(null, AsyncMessageType.Warning, "ErrorInfo_Failed");
                CancelOpening();
            });
        }
    }
}
