/*
 * Command for editing the user-environment adjustment curve of a job. Which unit it checks depends
 * on the first device's engine type: IM engines check the user-adjust unit, all others the color
 * photo unit. In both cases the user adjustment must be on and have a name. The dialog is bound to
 * the job's resource set, and its callback handles two error markers before it accepts a PropDict
 * result.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.Services;
using System;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
using VELDEVAN.Foundation;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// カラー画像ー補正（ユーザー環境適合姓）の編集コマンドを表します。
    /// </summary>
    public class UserAdjustEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public UserAdjustEditCommand(JobPropsViewModel viewModel) : base(viewModel)
        {
        }
        /// <summary>
        /// 編集可能かどうかを定義します。
        /// </summary>
        /// <param name="parameter">未使用</param>
        /// <returns>編集可能な場合は true。それ以外の場合は false。</returns>
        public override bool CanExecute(object parameter)
        {
            // Only the first entry of DeviceInfo.Items decides which unit flag applies.
            if(DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.IM)
            {
                if (!_viewModel.IsUserAdjustUnitEnabled)
                    return false;
            }
            else
            {
                // カラー写真が設定不可だと押せない
                if (!_viewModel.IsColorPhotoUnitEnabled)
                    return false;
            }

            if (_viewModel.ImageUserAdjust && !string.IsNullOrEmpty(_viewModel.ImageUserAdjustName))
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
            selectedValue = _viewModel.Model.ImageUserAdjustName;
            // The dialog shows only the TRC page, is opened from a job and preselects the current
            // adjustment name; the resource set is assigned before the dialog is shown.
            var dlg = new UserTrcPropFactory(ShowPageKind.OnlyTRC, PageFrom.Job, selectedValue, null, null);
            dlg.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
            dlg.ShowDialog((result, newName) =>
            {
                try
                {
                    if (result != null)
                    {
                        // The missing-resource marker shows a warning and leaves the model
                        // unchanged.
                        if (result.Equals("RscNotExist"))
                        {
                            // パス情報が取れなかった場合は、リソースリストは存在しない
                            AsyncMessage.ShowWarningMessage(null, 1, "jobProps_userTrc_notExist");
                            return;
                        }
                        // ResourceList選択画面上でのエラー回避
                        if (result.Equals("RscSetNotExist"))
                        {
                            // リソースセットExist判定エラーの場合は直前のリソースリストを戻す
                            string[] rscAndRscSetName = ((string)newName).Split(',');
                            // For the missing-resource-set marker, the second argument is
                            // comma-separated text whose first two parts fill the warning, e.g.
                            // "Curve1,SetA" gives Curve1 and SetA; the model keeps its previous
                            // name.
                            AsyncMessage.ShowWarningMessage(null, 1, "jobRes_ResourceList_Recset_NotExist_Edit_Error", rscAndRscSetName[0], rscAndRscSetName[1]);
                            return;
                        }
                    }
                    // After the markers, null or string values carry no selection; only a PropDict
                    // supplies the Name to store.
                    if (newName == null) return;

                    if (newName is string)
                        return;

                    PropDict p = (PropDict)newName;
                    _viewModel.Model.ImageUserAdjustName = p.Get<string>("Name");
                }
                catch (Exception ex)
                {
                    // Exceptions in the callback are logged and swallowed, so the model keeps its
                    // previous adjustment name.
                    Logger.Error(ex.Message);
                }
            });
        }
    }
}
