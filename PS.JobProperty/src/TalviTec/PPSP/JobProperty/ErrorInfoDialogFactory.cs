/*
 * Asks the job service for the error information of one job and shows it in the JDF job
 * information dialog, which is 800 by 600 with only an Ok button. The service answers through a
 * callback. The dialog is created only when the call returns OK and the returned properties hold
 * an "ErrorInformation" entry. Every other case shows the "ErrorInfo_Failed" warning and calls
 * CancelOpening instead.
 */
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;


namespace TalviTec.PPSP.JobProperty
{
    /// <summary>
    /// ErrorInfoDialogFactory class
    /// </summary>
     public class ErrorInfoDialogFactory : DialogFactory<JdfJobInfoModel, JdfJobInfoVM, JdfJobInformation>
    {
        /// <summary>
        /// JobId
        /// </summary>
        private uint _id;

        /// <summary>
       /// Errorダイアログのコンストラクター
       /// </summary>
       /// <param name="Id">JobId</param>
        public ErrorInfoDialogFactory(uint Id)
        {
            _id = Id;

            this.Width = 800;
            this.Height = 600;
            this.Buttons = DialogButtons.Ok;
            this.Title = JobPropertyStrings.MessageArea_psError_lbl;

        }


       /// <summary>
       /// ShowDialog
       /// </summary>
        public override void ShowDialog()
        {
            // When StartOpening returns true the method ends before any service call is made.
            if (StartOpening()) return;
            // Nothing happens after this call returns; showing the dialog or cancelling takes
            // place only inside the callback.
            ServiceLocator.Job.GetJobErrorInfo(_id, (ServiceResult, prop) =>
            {
                if(ServiceResult == ServiceResult.OK)
                {
                    if (prop.Contains("ErrorInformation"))
                    {

                        // delparamの中のerrorinformationのデータはエラー情報で、次の画面にバインドする
                        JdfJobInfoModel model = new JdfJobInfoModel(prop.Get<string>("ErrorInformation"));
                        // The error text goes through the same JdfJobInfoModel and JdfJobInfoVM
                        // pair used for JDF job information, and no caller callback is passed.
                        JdfJobInfoVM vm = new JdfJobInfoVM(model);
                        //次の画面を生成して、
                        CreateDialogView(vm, null, false, null);
                        
                    }
                    else
                    {
                        //エラー画面を開けませんでした、というメッセージを表示して、
                        AsyncMessage.ShowWarningMessage(null, AsyncMessageType.RankWarning, "ErrorInfo_Failed");
                        // A successful call without the entry is handled exactly like a failed
                        // call: same warning key, then CancelOpening.
                        CancelOpening();
                    }
                    
                }
                else
                {
                    //エラー画面を開けませんでした、というメッセージを表示して、
                    AsyncMessage.ShowWarningMessage(null, AsyncMessageType.RankWarning, "ErrorInfo_Failed");
                    CancelOpening();
                }
            });
        }
    }
}
