using System;
using System.Windows;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// Opens the output profile list: as the manager, or, when a caller chooses a profile
    /// (job properties, device link properties), as a selection dialog that hands back the chosen
    /// profile.
    /// </summary>
    public class OutputProfileFactory : DialogFactory<OutputProfileModel, OutputProfileVM, OutputProfileView>
    {
        private const int WIDTH = 1024;
        private const int HEIGHT = 768;

        private readonly bool _isLocalDataMode;
        private readonly OUTPUTPROFILE_TYPE _type;
        private readonly bool _isSelection;
        private string _strRecSetName = "SYSTEM_DEFAULT";

        /// <summary>
        /// The manager of the profiles.
        /// </summary>
        public OutputProfileFactory()
        {
            Width = WIDTH;
            Height = HEIGHT;
            Title = ApplicationStrings.outputProfile_mgr_title;
            Buttons = DialogButton.GroupCreate | DialogButton.GroupExport | DialogButton.GroupImport;
        }

        /// <summary>
        /// Choice of a profile of the given kind.
        /// </summary>
        public OutputProfileFactory(OUTPUTPROFILE_TYPE type)
            : this(false, type)
        {
        }

        /// <summary>
        /// Choice of a profile of the given kind, from the local data when isLocalDataMode is set.
        /// </summary>
        public OutputProfileFactory(bool isLocalDataMode, OUTPUTPROFILE_TYPE type)
        {
            _isLocalDataMode = isLocalDataMode;
            _type = type;
            _isSelection = true;
            Width = WIDTH;
            Height = HEIGHT;
            Title = ApplicationStrings.outputProfile_select_title;
            Buttons = DialogButton.OKCancel;
        }

        public bool IsFromJobProps { get; set; }

        public bool IsFromDeviceLinkNew { get; set; }

        /// <summary>
        /// Resource set of the job property; must be called before ShowDialog.
        /// </summary>
        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }

        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            ShowDialog(callerback, null, null);
        }

        /// <summary>
        /// selectName, when not null, picks the profile of that type and name once the view has
        /// loaded.
        /// </summary>
        public void ShowDialog(Action<string, object> callerback, CommonInfoEnum.COMM_PRFILE_TYPE? selectType, string selectName)
        {
            if (StartOpening())
            {
                return;
            }

            var model = _isSelection ? new OutputProfileModel(_isLocalDataMode, this) : new OutputProfileModel(this);
            model.Type = _type;
            model.IsFromDeviceLinkNew = IsFromDeviceLinkNew;
            if (IsFromJobProps)
            {
                model.IsFromJobProps = true;
                model.JobPropResourceSet = _strRecSetName;
            }
            model.Load(result =>
            {
                if (!result)
                {
                    if (model.CmsResultDetail == (int)CmsErrorDetail.RSC_SET_NOT_EXIST)
                    {
                        AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "profile_Recset_NotExist_Error", model.JobPropResourceSet);
                    }
                    else if (model.CmsResultDetail != (int)CmsErrorDetail.LOCALDATA_MODE_LIST_ERR)
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                    model.RemoveEventHandler();
                    CancelOpening();
                    return;
                }
                var vm = new OutputProfileVM(model);
                CreateDialogView(vm, callerback);
                if (selectName != null)
                {
                    DialogView.Loaded += (s, e) =>
                    {
                        var files = selectType == CommonInfoEnum.COMM_PRFILE_TYPE.ICC ? model.IccFiles : model.ColorimetryFiles;
                        foreach (ProFileItemModel item in files)
                        {
                            if (item.Name == selectName)
                            {
                                if (selectType == CommonInfoEnum.COMM_PRFILE_TYPE.ICC)
                                {
                                    vm.SelectedItemICC = item;
                                }
                                else
                                {
                                    vm.SelectedItemColorimetry = item;
                                }
                            }
                        }
                    };
                }
            });
        }
    }
}
