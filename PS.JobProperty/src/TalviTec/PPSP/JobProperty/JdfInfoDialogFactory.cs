/*
 * Fetches the JDF job information for the job behind a job properties view model and shows it in
 * an 800 by 600 dialog with only an Ok button. ShowDialog passes the view model's Id and its
 * model's MemberId to the job service. When the callback reports OK and the properties hold
 * "JdfJobInformation", that string becomes the dialog's model. Otherwise the "jdfJobInfo_Failed"
 * warning is shown and CancelOpening is called.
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
    /// JdfInfoDialogFactory class
    /// </summary>
    public class JdfInfoDialogFactory : DialogFactory<JdfJobInfoModel, JdfJobInfoVM, JdfJobInformation>
    {
        /// <summary>
        /// JobVM
        /// </summary>
        private JobPropsViewModel _vm;

       /// <summary>
       /// JDPダイアログのコンストラクター
       /// </summary>
       /// <param name="vm">JobVM</param>
        public JdfInfoDialogFactory(JobPropsViewModel vm)
        {
            // The whole view model is kept, so Id and Model.MemberId are read when ShowDialog
            // runs, not when the factory is built.
            _vm = vm;

            this.Width = 800;
            this.Height = 600;
            this.Buttons = DialogButtons.Ok;
            this.Title = JobPropertyStrings.JdfJobInfo_Title;

        }

       /// <summary>
       /// ShowDialog
       /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening()) return;
            // Nothing happens after this call returns; showing the dialog or cancelling happens
            // only in the callback.
            ServiceLocator.Job.GetJdfJobInfo(_vm.Id, _vm.Model.MemberId, (ServiceResult, prop) =>
            {
                if(ServiceResult == ServiceResult.OK)
                {
                    if (prop.Contains("JdfJobInformation"))
                    {

                        // delparamの中のJDPinformationのデータはJDP情報で、次の画面にバインドする
                        JdfJobInfoModel model = new JdfJobInfoModel(prop.Get<string>("JdfJobInformation"));
                        JdfJobInfoVM vm = new JdfJobInfoVM(model);
                        //次の画面を生成して、
                        CreateDialogView(vm, null, false, null);
                        
                    }
                    else
                    {
                        //JDP情報がありません、というメッセージを表示して、
                        AsyncMessage.ShowWarningMessage(null, AsyncMessageType.RankWarning, "jdfJobInfo_Failed");
                        // Both failure branches show the same warning key, so the message does not
                        // tell a failed call apart from a missing entry.
                        CancelOpening();

                   }
                    
                }
                else
                {
                    //JDP情報がありません、というメッセージを表示して、
                    AsyncMessage.ShowWarningMessage(null, AsyncMessageType.RankWarning, "jdfJobInfo_Failed");
                    CancelOpening();
                }
            });
        }
    }
}
