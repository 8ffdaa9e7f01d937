/*
 * Opens the UserTrcPropFactory editor for the job's selected user adjustment and copies the edited
 * name back into the job model. Which unit flag enables the command depends on the engine type:
 * EFI engines check the user adjust unit, and other engines check the color photo unit. In both
 * cases user adjustment must be on and have a non-empty name. The editor reports missing resources
 * through a result string; otherwise it returns a property dictionary, and the Name entry of that
 * dictionary replaces ImageUserAdjustName.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Serves command binding from Edit button for 「使用できるユーザー調整」
    /// </summary>
    public class UserAdjustEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public UserAdjustEditCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            // Only the engine type of the first entry in DeviceInfo.Items decides which unit flag
            // applies.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.EFI)
            {
                if (!_viewModel.IsUserAdjustUnitEnabled)
                    return false;
            }
            else
            {
                if (!_viewModel.IsColorPhotoUnitEnabled)    //画像補正選択時
                    return false;
            }

            return (_viewModel.ImageUserAdjust && !string.IsNullOrEmpty(_viewModel.ImageUserAdjustName));
        }

        public override void Execute(object parameter)
        {
            string name = null;
            name = _viewModel.Model.ImageUserAdjustName;
            var f = new UserTrcPropFactory(ShowPageKind.Add, PageFrom.Job, name);
            //可変印刷時はジョブプロパティ上のリソースリストセット名を設定しておく
            f.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
            f.ShowDialog((result, newName) =>
            {
                // Any exception inside the callback, such as a failed cast or split, is logged by
                // its message only.
                try
                {
                    if (result != null)
                    {
                        // "RscNotExist" and "RscSetNotExist" each show a warning and stop. For
                        // "RscSetNotExist", newName holds a comma-separated list whose first two
                        // items fill in the message.
                        if (result.Equals("RscNotExist"))
                        {
                            AsyncMessage.ShowWarningMessage(null, AsyncMessageViewBase.AttentionLevel.Mid, "jobProps_userTrc_notExist");
                            return;
                        }
                        if (result.Equals("RscSetNotExist"))
                        {
                            var itemNames = ((string)newName).Split(',');
                            AsyncMessage.ShowWarningMessage(null, AsyncMessageViewBase.AttentionLevel.Mid, "jobRes_ResourceList_Recset_NotExist_Edit_Error", itemNames[0], itemNames[1]);
                            return;
                        }
                    }


                    // A null or plain string newName leaves the model unchanged. Only a PropDict
                    // updates the adjustment name, taken from its Name key.
                    if (newName == null)
                        return;
                    if (newName is string)//名前だけ
                        return;

                    var dict = (PropDict)newName;

                    _viewModel.Model.ImageUserAdjustName = dict.Get<string>(Service.s_KeyName);

                }
                catch (Exception ex)
                {
                    Logger.Error(ex.Message);
                }
            });
        }
    }
}
