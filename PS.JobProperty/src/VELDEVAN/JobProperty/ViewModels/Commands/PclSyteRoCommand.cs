/*
 * Opens the dialog built by PCLFactory to choose the PclSyteRo name for the job, passes the
 * current name to ShowDialog, and writes the chosen name into the job model.
 */
using System;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.ResourceManager.Job;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// PCLSyteRo 設定ボタンの Command 管理クラスです。
    /// </summary>
    public class PclSyteRoCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        /// <param name="viewModel"></param>
        public PclSyteRoCommand(JobPropsViewModel viewModel)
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
            return this._viewModel.IsPclSyteRoNameEnabled;
        }

        /// <summary>
        /// ボタンクリック時に実行される処理です。
        /// </summary>
        /// <param name="parameter"></param>
        public override void Execute(object parameter)
        {
            try
            {
                var factory = new PCLFactory(true);
                // Only the job resource set name is given to the factory; no local data mode is
                // set, unlike the inspection and IPDS commands.
                factory.SetJobPropRecSetName(this._viewModel.Model.JobRscSetName);

                factory.ShowDialog((result, pclSyteRoName) =>
                {
                    // A null result leaves the name unchanged; anything else is cast to string.
                    if (pclSyteRoName == null) return;
                    this._viewModel.Model.PclSyteRoName = (string)pclSyteRoName;
                }, this._viewModel.Model.PclSyteRoName);
            }
            catch (Exception e)
            {
                // Failures are logged at error level with the stack trace only.
                Logger.Error(e.StackTrace);
            }
        }
    }
}
