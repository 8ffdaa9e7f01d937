/*
 * Decides when the text user-adjustment setting may be edited and, on execution, opens the user
 * TRC property dialog preselected with the current text adjustment name. CanExecute reads unit
 * availability flags and the adjustment switch and name from the shared JobPropsViewModel. Execute
 * gives the dialog factory the model's job resource set name before showing it. The dialog's
 * callback either shows a warning for the "RscNotExist" or "RscSetNotExist" results or, when it
 * returns a PropDict, writes that dictionary's "Name" entry back to the model's
 * TextUserAdjustName.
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
    /// 文字-補正（ユーザー環境補正）の編集コマンドを表します。
    /// </summary>
    public class UserAdjustFontEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public UserAdjustFontEditCommand(JobPropsViewModel viewModel) : base(viewModel)
        {
        }
        /// <summary>
        /// 編集可能かどうかを定義します。
        /// </summary>
        /// <param name="parameter">未使用</param>
        /// <returns>編集可能な場合は true。それ以外の場合は false。</returns>
        public override bool CanExecute(object parameter)
        {
            // Only the first device entry decides between the monochrome and colour rules.
            if (!DeviceInfo.Items[0].IsColor)
            {
                // On monochrome devices the user-adjust unit flag gates editing, whereas colour
                // devices use the colour text unit flag instead.
                if (!_viewModel.IsUserAdjustUnitEnabled)
                    return false;
                // On monochrome devices editing needs the image settings applied to text; on
                // colour devices, line 450, editing needs them not applied.
                if (!_viewModel.ColorImageSettingToTextUI)
                    return false;

                // Both branches end with the same test, so for example TextUserAdjust true with an
                // empty name still returns false.
                if (_viewModel.TextUserAdjust && !string.IsNullOrEmpty(_viewModel.TextUserAdjustName))
                    return true;
            }
            else {
                if (!_viewModel.IsColorTextUnitEnabled) 
                    return false;
                if (_viewModel.ColorImageSettingToText)
                    return false;

                if (_viewModel.TextUserAdjust && !string.IsNullOrEmpty(_viewModel.TextUserAdjustName))
                    return true;
            }

            return false;
        }
        /// <summary>
        /// 編集コマンドが実行されたときの処理を定義します。
        /// </summary>
        /// <param name="parameter">未使用</param>
        public override void Execute(object parameter)
        {
            string selectedValue = null;
            selectedValue = _viewModel.Model.TextUserAdjustName;
            var dlg = new UserTrcPropFactory(
                ShowPageKind.OnlyTRC, PageFrom.Job, selectedValue, null, null);
            // Set before ShowDialog so the dialog opens with the job's resource set name.
            dlg.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
            dlg.ShowDialog((result, newName) =>
            {
                try
                {
                    if (result != null)
                    {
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
                            // newName is cast to string and split on commas, and the first two
                            // parts become the message arguments, so "A,B" passes "A" and "B";
                            // fewer than two parts throws and is caught below.
                            AsyncMessage.ShowWarningMessage(null, 1, "jobRes_ResourceList_Recset_NotExist_Edit_Error", rscAndRscSetName[0], rscAndRscSetName[1]);
                            return;
                        }
                    }
                    // Reached for a null result or any result other than the two error strings; a
                    // null newName leaves the name unchanged.
                    if (newName == null) return;

                    // A string newName carries no selection, so only a PropDict result updates the
                    // text name.
                    if (newName is string)
                        return;

                    PropDict p = (PropDict)newName;
                    // Overwrites the model's text adjustment name with the dialog's "Name" entry.
                    _viewModel.Model.TextUserAdjustName = p.Get<string>("Name");
                }
                catch (Exception ex)
                {
                    // Only the message is logged; the callback returns normally and the previous
                    // name stays if the failure came before the assignment.
                    Logger.Error(ex.Message);
                }
            });
        }
    }
}
