/*
 * Command for editing the test-chart density adjustment of a job. It is enabled only when the
 * color photo unit is enabled, the toner-curve correction is on and a curve name is set. Executing
 * opens the density-adjust dialog on the current curve. The dialog callback tells apart a missing
 * resource, a result with no selection and a PropDict result, and only the last writes a new name
 * into the job model.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.DensityAdjust;
using System;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// カラー画像ー補正（テストチャート）の編集コマンドを表します。
    /// </summary>
    public class DensityAdjustEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public DensityAdjustEditCommand(JobPropsViewModel viewModel) : base(viewModel)
        {
        }
        /// <summary>
        /// 編集可能かどうかを定義します。
        /// </summary>
        /// <param name="parameter">未使用</param>
        /// <returns>編集可能な場合は true。それ以外の場合は false。</returns>
        public override bool CanExecute(object parameter)
        {
            // カラー写真が設定不可だと押せない
            if (!_viewModel.IsColorPhotoUnitEnabled)
                return false;

            // Both the toner-curve flag and a non-empty curve name are needed; if either is
            // missing, the command is disabled.
            if (_viewModel.ImageTonerCurve && !string.IsNullOrEmpty(_viewModel.ImageTonerCurveName))
                return true;

            return false;
        }
        /// <summary>
        /// 編集コマンドが実行されたときの処理を定義します。
        /// </summary>
        /// <param name="parameter">未使用</param>
        public override void Execute(object parameter)
        {
            string selectedValue = null;
            selectedValue = _viewModel.Model.ImageTonerCurveName;
            // The dialog shows only the TRC page, is opened from a job and preselects the curve
            // name the model currently holds.
            var dlg = new DensityAdjustPropFactory(ShowPageKind.OnlyTRC, selectedValue, null, PageFrom.Job);
            dlg.ShowDialog((result, newName) =>
            {
                try
                {
                    if (result != null)
                    {
                        // The missing-resource marker shows a warning and leaves the model's curve
                        // name unchanged.
                        if (result.Equals("RscNotExist"))
                        {
                            // パス情報が取れなかった場合は、リソースが存在しない
                            AsyncMessage.ShowWarningMessage(null, 1, "jobProps_densityAdjust_notExist");
                            return;
                        }
                    }
                    // A null or string second argument carries no selection; only a PropDict
                    // supplies the Name to store.
                    if (newName == null) return;

                    if (newName is string)
                        return;

                    PropDict p = (PropDict)newName;
                    _viewModel.Model.ImageTonerCurveName = p.Get<string>("Name");
                }
                catch (Exception ex)
                {
                    // Exceptions in the callback are logged and swallowed, so the model keeps its
                    // previous curve name.
                    Logger.Error(ex.Message);
                }
            });
        }
    }
}
