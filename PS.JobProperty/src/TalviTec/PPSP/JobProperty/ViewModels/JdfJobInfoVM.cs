/*
 * Exposes the job information text held by JdfJobInfoModel as a read-only property for a dialog
 * built on DefaultDialogViewModel.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public class JdfJobInfoVM : DefaultDialogViewModel<JdfJobInfoModel>
    {
        public JdfJobInfoVM(JdfJobInfoModel model)
            : base(model)
            {
            }

        /// <summary>
        /// Class名：
        ///   JdfJobInfoVM
        /// 機能概要：
        ///   JDFジョブテックの詳細情報表示画面用のVMクラス
        /// 補足：
        ///   なし
        /// </summary>
        public string JdfJobInformation
        {
            get
            {
                // There is no setter or change notification, so the view shows the model's text as
                // it is read.
                return this.Model.JdfJobInformation;
            }
        }
    }
}
