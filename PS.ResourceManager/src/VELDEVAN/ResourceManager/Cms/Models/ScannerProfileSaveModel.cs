/*
 * Checks the typed name, logs the operation and sends one property set to SaveScannerProfile. If
 * the name already exists and the user agrees, it resends the same set with Overwrite turned on.
 * Every outcome ends in exactly one call to completed: true only after a successful save, false on
 * a missing or invalid name, a declined overwrite or a server error. Only a successful save hands
 * the name to the factory.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Saves the scanner profile that a scan made (at the given path on the server) under the name
    /// and comment the user types, on the given printer; the saved name goes to the factory's caller.
    /// </summary>
    public class ScannerProfileSaveModel : PropsDialogModel
    {
        private string _fileName = string.Empty;
        private string _comment = string.Empty;

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public string ScannerProfilePath { get; private set; }

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public uint IotId { get; private set; }

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public ScannerProfileSaveFactory Factory { get; private set; }

        public string FileName
        {
            get { return _fileName; }
            set
            {
                _fileName = value;
                OnPropertyChanged(nameof(FileName));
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

        public ScannerProfileSaveModel(string scannerProfilePath, uint iotId, ScannerProfileSaveFactory factory)
        {
            ScannerProfilePath = scannerProfilePath;
            IotId = iotId;
            Factory = factory;
        }

        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // An empty name is rejected here, before the asynchronous validity check runs.
            if (string.IsNullOrEmpty(FileName))
            {
                NoName(completed);
                return;
            }
            // The comment is validated along with the name. An invalid result only reports false,
            // so the dialog stays open for correction.
            CmsCommonUtils.IsValid(FileName, valid =>
            {
                if (!valid)
                {
                    completed(false);
                    return;
                }
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_SCANNERPROFILE_NEW, FileName);
                // The property set is built once, here. Overwrite retries reuse and modify this
                // same instance.
                SaveScannerProfile(SetSaveInfo(), completed);
            }, Comment);
        }

        /// <summary>
        /// A name already used is overwritten only if the user says so.
        /// </summary>
        private void SaveScannerProfile(PropDict dict, Action<bool> completed)
        {
            ResourceProxy.SaveScannerProfile(dict, result =>
            {
                if (result == ResourceResult.OK)
                {
                    Logger.Info("Save ScannerProfile Succeeded.");
                    // The dialog is told of success before the factory's caller receives the saved
                    // name.
                    completed(true);
                    Factory.SetFactoryProps(null, FileName);
                }
                else if (result == ResourceResult.RscExist)
                {
                    AskOverwrite(() =>
                    {
                        // The retry sends the same keys with Overwrite set to true. Any further
                        // RscExist reply asks the user again.
                        dict.Set("Overwrite", true);
                        SaveScannerProfile(dict, completed);
                    }, completed);
                }
                else
                {
                    SaveFailed(result, completed);
                }
            });
        }

        /// <summary>
        /// Builds the request from the current field values. RsName is whichever resource set is
        /// selected when Apply runs, not when the dialog opened.
        /// </summary>
        private PropDict SetSaveInfo()
        {
            PropDict dict = new PropDict();
            dict.Add("ScannerProfilePath", ScannerProfilePath);
            dict.Add("ScannerProfileName", FileName);
            dict.Add("Comment", Comment);
            dict.Add("IotId", IotId);
            dict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // The first attempt never overwrites. Only the user's Yes in AskOverwrite changes
            // this.
            dict.Add("Overwrite", false);
            return dict;
        }

        private static void NoName(Action<bool> completed)
        {
            // The message is shown without waiting for the user. completed(false) follows at once.
            AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "scannerProfileResults_fileNameNone_error");
            completed(false);
        }

        private void AskOverwrite(Action overwrite, Action<bool> completed)
        {
            AsyncMessage.ShowWarningMessageYN((sender, e) =>
            {
                // Any answer other than Yes ends the save with false and leaves the existing
                // profile untouched.
                if (e.result == AsyncMessageResult.Yes)
                    overwrite();
                else
                    completed(false);
            }, "scannerProfile_same_notify", FileName);
        }

        /// <summary>
        /// Tells why the server did not save the profile; the dialog stays open.
        /// </summary>
        private void SaveFailed(ResourceResult result, Action<bool> completed)
        {
            // The result is logged as its numeric value.
            Logger.Error("Save ScannerProfile failed. Error code is {0}", (int)result);
            // DiskFull and RscModifyNG get their own warnings, and every other failure shows a
            // general error. In each case completed(false) runs only after the message is
            // dismissed.
            if (result == ResourceResult.DiskFull)
                AsyncMessage.ShowWarningMessageOK((s, ev) => completed(false), "profile_DiskFull_Add_Error", FileName);
            else if (result == ResourceResult.RscModifyNG)
                AsyncMessage.ShowWarningMessageOK((s, ev) => completed(false), "profile_Modify_NG_Edit_Error", FileName);
            else
                AsyncMessage.ShowErrorMessage((s, ev) => completed(false), "scannerProfile_save_error", FileName);
        }
    }
}
