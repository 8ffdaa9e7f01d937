/*
 * Opens the dialog built by AFPDSFactory to choose the IPDS attachment name for the job and writes
 * the chosen name into the job model. The command is enabled exactly when
 * IsIpdsAttachmentNameUnitEnabled is true.
 */
using System;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Ipds Attachment Name 設定ボタンの Command 管理クラスです。
    /// </summary>
    public class IpdsAttachmentNameCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        /// <param name="viewModel"></param>
        public IpdsAttachmentNameCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {

        }

        /// <summary>
        /// この Command が実行できるかどうかを返します。
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override bool CanExecute(object parameter)
        {
            if (!this._viewModel.IsIpdsAttachmentNameUnitEnabled)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ボタンクリック時に実行される処理です。
        /// </summary>
        /// <param name="parameter"></param>
        public override void Execute(object parameter)
        {
            try
            {
                var factory = new AFPDSFactory(true);
                factory.SetJobPropRecSetName(this._viewModel.Model.JobRscSetName);
                // The factory gets the job resource set name and local data mode before
                // ShowDialog, which also receives the current attachment name.
                factory.SetJobPropIsLocalDataMode(this._viewModel.Model.IsLocalDataMode);

                factory.ShowDialog((result, list) =>
                {
                    if (list == null) return;
                    // Despite the parameter name, the result is cast to a single string; null
                    // leaves the name unchanged.
                    this._viewModel.Model.IpdsAttachmentName = (string)list;
                }, this._viewModel.Model.IpdsAttachmentName);
            }
            catch (Exception e)
            {
                // Failures are logged at debug level only.
                Logger.Debug(e.StackTrace);
            }
        }
    }
}
