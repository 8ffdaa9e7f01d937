using System;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Saves the colour-matching profile from the given parameters under the name and comment the
    /// user types: the server's reply carries the ticket of the profile's making, which a progress
    /// dialog follows; its end ends the save, and the saved name goes to the factory's caller.
    /// </summary>
    public class UICMSaveModel : PropsDialogModel
    {
        private string _profileName = string.Empty;
        private string _comment = string.Empty;

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public UICMSaveFactory Factory { get; private set; }

        /// <summary>
        /// The printer whose progress is followed.
        /// </summary>
        public uint IotId = DeviceInfo.Items[0].Id;

        public string ProfileName
        {
            get { return _profileName; }
            set
            {
                _profileName = value;
                OnPropertyChanged(nameof(ProfileName));
            }
        }

        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
                OnPropertyChanged(nameof(Comment));
            }
        }

        public UICMSaveModel(PropDict paramDict, UICMSaveFactory factory) : base(paramDict)
        {
            Factory = factory;
        }

        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            if (string.IsNullOrEmpty(ProfileName))
            {
                NoName(completed);
                return;
            }
            CmsCommonUtils.IsValid(ProfileName, valid =>
            {
                if (!valid)
                {
                    completed(false);
                    return;
                }
                // The given parameters go to the server with the user's values added.
                _originalDict.Set("ProfileName", ProfileName);
                _originalDict.Set("Comment", Comment);
                _originalDict.Set("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                _originalDict.Set("ForceFlag", false);
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CREATEING_PROFILE_CONFIRM_FROM_SCANNER_LOG, ProfileName);
                SaveUicmProfile(completed);
            }, Comment);
        }

        /// <summary>
        /// A name already used is overwritten only if the user says so.
        /// </summary>
        private void SaveUicmProfile(Action<bool> completed)
        {
            ResourceProxy.SaveUicmProfile(_originalDict, (result, props) =>
            {
                if (result == ResourceResult.OK)
                {
                    ShowProgress(props.Get<uint>("TickedId"), completed);
                }
                else if (result == ResourceResult.RscExist)
                {
                    AskOverwrite(() =>
                    {
                        _originalDict.Set("ForceFlag", true);
                        SaveUicmProfile(completed);
                    }, completed);
                }
                else
                {
                    SaveFailed(result, completed);
                }
            });
        }

        /// <summary>
        /// The progress dialog follows the ticket; it ends with no result once the profile is made.
        /// </summary>
        private void ShowProgress(uint ticketId, Action<bool> completed)
        {
            var progressFactory = new UICMProgressFactory(IotId);
            progressFactory.TicketId = ticketId;
            progressFactory.ShowDialog((result, status) =>
            {
                if (result == null)
                {
                    Logger.Info("Save UicmProfile Succeeded.");
                    completed(true);
                    Factory.SetFactoryProps(null, ProfileName);
                }
                else
                {
                    ProgressFailed(status, completed);
                }
            });
        }

        private static void NoName(Action<bool> completed)
        {
            AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "uicm_cmykInputProfile_edit_none_error");
            completed(false);
        }

        private void AskOverwrite(Action overwrite, Action<bool> completed)
        {
            AsyncMessage.ShowWarningMessageYN((sender, e) =>
            {
                if (e.result == AsyncMessageResult.Yes)
                    overwrite();
                else
                    completed(false);
            }, "uicmProf_New_override", ProfileName);
        }

        /// <summary>
        /// Tells why the server did not start the save; the dialog stays open.
        /// </summary>
        private void SaveFailed(ResourceResult result, Action<bool> completed)
        {
            Logger.Error("Save UicmProfile failed. Error code is {0}", (int)result);
            if (result == ResourceResult.DiskFull)
                AsyncMessage.ShowWarningMessageOK((s, ev) => completed(false), "uicm_profile_DiskFull_Create_Error", ProfileName);
            else if (result == ResourceResult.RscModifyNG)
                AsyncMessage.ShowWarningMessageOK((s, ev) => completed(false), "uicm_profile_Modify_NG_Edit_Error", ProfileName);
            else
                AsyncMessage.ShowErrorMessage((s, ev) => completed(false), "uicm_job_Error", ProfileName);
        }

        private void ProgressFailed(object status, Action<bool> completed)
        {
            Logger.Error("Save UicmProfile failed. Status is {0}", status);
            AsyncMessage.ShowErrorMessage((s, ev) => completed(false), "uicm_job_Error", ProfileName);
        }
    }
}
