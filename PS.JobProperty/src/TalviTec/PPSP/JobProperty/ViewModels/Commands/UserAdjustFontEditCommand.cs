/*
 * A command that opens the user TRC edit dialog for the text user-adjust setting and writes back
 * the name chosen there. CanExecute applies one of two rule sets, picked by the engine type of the
 * first device. APS engines need the user-adjust unit enabled and ColorImageSettingToTextUI true.
 * Other engines need the color-text unit enabled and ColorImageSettingToText false. Both rule sets
 * then need TextUserAdjust on and a non-empty TextUserAdjustName. Execute gives the dialog the
 * current name and the job resource set name, and its callback reports missing resources before
 * storing any new name.
 */
using System;
using System.Windows;
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Services.UPRTStructuresEnum;

using TalviTec.PPSP.WorkFlow;
using TalviTec.PPSP.Menu;
using TalviTec.PPSP.Mac;
using TalviTec.PPSP.Services;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Foundation.Resources.Messages;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.JobProperty.Models;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Edit UserTRC
    /// </summary>
    public class UserAdjustFontEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public UserAdjustFontEditCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (Framework.Printer.DeviceInfo.Items[0].EngineType == UPD_ENGINE.APS)
            {
                if (!_viewModel.IsUserAdjustUnitEnabled)
                {
                    return false;
                }
                if (!_viewModel.ColorImageSettingToTextUI)
                {
                    return false;
                }
                return _viewModel.TextUserAdjust && !String.IsNullOrEmpty(_viewModel.TextUserAdjustName);
            }
            else
            {
                if (!_viewModel.IsColorTextUnitEnabled)
                {
                    return false;
                }
                if (_viewModel.ColorImageSettingToText)
                {
                    return false;
                }
                return _viewModel.TextUserAdjust && !String.IsNullOrEmpty(_viewModel.TextUserAdjustName);
            }
        }

        public override void Execute(object parameter)
        {
            string tempUsrTrcName = null;
            tempUsrTrcName = _viewModel.Model.TextUserAdjustName;


            // Opens in Edit mode, from job properties, on the current name, with no color resource
            // list item.
            var dialogFactory = new UserTrcPropFactory(ShowPageKind.Edit, PageFrom.JobProp, tempUsrTrcName, (ColorResourceListItemModel)null, null, false);
            // RSC Name & RSCSET Name
            dialogFactory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);

            dialogFactory.ShowDialog((result, newName) =>
            {
                try
                {
                    if (result != null)
                    {
                        if (result == "RscNotExist")
                        {
                            AsyncMessage.ShowWarningMessage(null, 1, "jobProps_userTrc_notExist");
                            return;
                        }
                        else if (result == "RscSetNotExist")
                        {
                            // For a missing resource set, newName holds two comma-separated
                            // values, which become the two message arguments.
                            string[] strArray = ((String)newName).Split(new char[]{','});
                            AsyncMessage.ShowWarningMessage(null, 1, "jobRes_ResourceList_Recset_NotExist_Edit_Error", strArray[0], strArray[1]);
                            return;
                        }
                    }
                    if (newName == null)
                    {
                        return;
                    }

                    // A string result is not a property dictionary, so the name is left unchanged.
                    // Only a PropDict result updates TextUserAdjustName, taking its "Name" entry.
                    if (newName is String)
                    {
                        return;
                    }
                
                    _viewModel.Model.TextUserAdjustName = ((PropDict)newName).Get<string>("Name");
                }
                catch (Exception ex)
                {
                    // Exceptions in the callback, such as a failed cast, are logged and not
                    // rethrown, so the model keeps its previous name.
                    Logger.Error(ex.Message);
                }
            });

        }
    }
}
