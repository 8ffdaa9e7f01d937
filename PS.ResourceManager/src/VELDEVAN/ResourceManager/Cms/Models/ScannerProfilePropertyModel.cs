/*
 * Backs a property dialog for one scanner profile. Load fetches the profile's name and comment
 * through ResourceProxy.GetScannerProperties, keeps them as the originals and shows them in the
 * bound FileName and Comment properties. Apply then checks the edited values and skips the server
 * when nothing changed. Otherwise it validates through CmsCommonUtils.IsValid and sends a PropDict
 * from CreateUpdateInfo to ResourceProxy.UpdateScannerProfile. When the update answers RscExist or
 * RECORDNOCHANGE, the user is asked to confirm, and the same PropDict is resent with bForce set.
 * Load should run first, since Apply compares the fields against the display values that Load
 * stores.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using System;
using System.Linq;
using VELDEVAN.Framework.ResourceSet;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Parameter settings view model for ScannerProfile
    /// </summary>
    public class ScannerProfilePropertyModel : PropsDialogModel
    {
        /// <summary>
        /// Matches the shape of ResourceProxy.GetScannerProperties, so Load can call it through a
        /// delegate variable; the callback receives the result code and the returned properties.
        /// </summary>
        private delegate void GetPropertyDelegate(PropDict props, Action<ResourceResult, PropDict> callback);
        /// <summary>
        /// Matches ResourceProxy.UpdateScannerProfile; its callback receives only the result code.
        /// </summary>
        private delegate void SetPropertyDelegate(PropDict props, Action<ResourceResult> callback);
        /// <summary>
        /// Receives the profile name when Apply finishes: the original name on the no-change path,
        /// or the current FileName after a successful update.
        /// </summary>
        private ScannerProfilePropertyFactory factory;
        /// <summary>
        /// Name and comment as last read by Load; CreateUpdateInfo sends them under the keys
        /// OrgCmsRecListName and OrgCmsRecListComment.
        /// </summary>
        private String orgFileName = String.Empty;
        private String orgComment = String.Empty;
        /// <summary>
        /// Added to the load request and to every update request under the key IotId.
        /// </summary>
        private uint iotId;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="selectedItem">Information of the selected ScannerProfile</param>
        /// <param name="iotId">IotId of DeviceInfoModel</param>
        /// <param name="_factory">Factory of tab</param>
        public ScannerProfilePropertyModel(ScannerProfileFileItemModel selectedItem, uint iotId,
                                        ScannerProfilePropertyFactory _factory)
        {
            this.factory = _factory;
            this.iotId = iotId;
            // With no selected item, FileName and Comment are not set here and are left for Load
            // to fill from the server.
            if(selectedItem != null)
            {
                this.FileName = selectedItem.FileName;
                this.Comment = selectedItem.Comment;
                this.orgFileName = selectedItem.FileName;
            }
        }

        /// <summary>
        /// Bound to a text box for the file name
        /// </summary>
        public String FileName
        {
            get { return this.Get<String>("FileName"); }
            set { this.Set<String>("FileName", value); }
        }

        /// <summary>
        /// Bound to a text box for the comment field
        /// </summary>
        public String Comment
        {
            get { return this.Get<String>("Comment"); }
            set { this.Set<String>("Comment", value); }
        }

        /// <summary>
        /// Snapshot of the values shown right after a successful Load; Apply and CreateUpdateInfo
        /// compare the current fields against them to detect edits. They stay empty until Load
        /// succeeds.
        /// </summary>
        private String _displayName = String.Empty;
        private String _displayComment = String.Empty;

        /// <summary>
        /// Load ScannerProfile property
        /// </summary>
        /// <param name="completed">Callback when the completion is completed</param>
        public override void Load(Action<bool> completed)
        {
            // Copies each original entry into _modifiedDict only when that key is absent, so
            // entries already in _modifiedDict win over the originals.
            if (_originalDict.item != null)
            {
                foreach (PropKeyValue kv in _originalDict.item)
                {
                    if (!this._modifiedDict.Contains(kv.key))
                    {
                        this._modifiedDict.Add(kv.key, kv.val);
                    }
                }
            }
            // IOTID possession Confirmation
            if (!_modifiedDict.Contains("IotId"))
            {
                this._modifiedDict.Add<uint>("IotId", this.iotId);
            }

            // The request sent to the server is _modifiedDict itself, including the IotId added
            // above.
            GetPropertyDelegate d = ResourceProxy.GetScannerProperties;
            d(this._modifiedDict, (result, dict) =>
            {
                if (result == ResourceResult.OK)
                {
                    string fileName = String.Empty;
                    string comment = String.Empty;

                    // A key missing from the reply leaves that value as an empty string.
                    if (dict.Contains("FileName"))
                    {
                        fileName = dict.Get<String>("FileName");
                    }
                    if (dict.Contains("Comment"))
                    {
                        comment = dict.Get<String>("Comment");
                    }

                    // The originals, the bound fields and the display snapshot all get the same
                    // server values, so an Apply right after Load with no edits takes the
                    // no-change path.
                    this.orgFileName = fileName;
                    this.orgComment = comment;

                    this.FileName = fileName;
                    this.Comment = comment;

                    _displayName = this.FileName;
                    _displayComment = this.Comment;

                    completed(true);
                }
                else
                {
                    // On failure no fields are changed, and completed receives false.
                    AsyncMessage.ShowErrorMessage(null, "scannerProfile_getProperties_error");
                    Logger.Error("Failed to get scannerProfile property");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Create an updated call argument and call the update API
        /// </summary>
        /// <param name="completed">Callback when the update is completed</param>
        public override void Apply(Action<bool> completed)
        {
            //Gathering update information
            if (String.Empty.Equals(this.FileName))
            {
                // An empty name ends Apply before any validation or server call.
                AsyncMessage.ShowWarningMessage(null, 1, "scannerProfileResults_fileNameNone_error");
                completed(false);
                return;
            }
            // When both the name and the comment are unchanged, Apply reports success without a
            // server call and hands the factory the original name.
            if (_displayName.Equals(this.FileName)
                && _displayComment.Equals(this.Comment))
            {
                completed(true);
                factory.SetFactoryProps(null, this.orgFileName);
                return;
            }
            // IsValid reports through a callback and takes the comment as its last argument. A
            // false result ends Apply with completed(false); only true goes on to log and build
            // the update.
            CmsCommonUtils.IsValid(this.FileName, (result_data) => {
                if(result_data == false)
                {
                    completed(result_data);
                    return;
                }
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.SCANNER_TAB_CONSOLE_SCANNER_PROFILE_PROPERTIES, this.orgFileName);

                PropDict props = CreateUpdateInfo();
                PropertyScannerProfile(props, completed);
            }, this.Comment);
        }

        /// <summary>
        /// Sends the update and acts on the result code. It calls itself again for a forced retry,
        /// so the same props instance is used for every attempt.
        /// </summary>
        private void PropertyScannerProfile(PropDict props ,Action<bool> completed)
        {
            SetPropertyDelegate d = ResourceProxy.UpdateScannerProfile;
            d(props, (result) =>
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        factory.SetFactoryProps(null, this.FileName);
                        Logger.Debug("ScannerProfile edit succeeded from {0}", this.FileName);
                        completed(true);
                        break;
                    // Asks about overwriting and names the new FileName. Yes sets bForce to true
                    // in the existing props and resends, and the retry's outcome goes straight to
                    // completed, so a further conflict prompts again. Any other answer completes
                    // with false.
                    case ResourceResult.RscExist:
                        //Confirm whether to overwrite
                        AsyncMessage.ShowWarningMessage(new AsyncMessageViewBase.NotifyEventHandler((sender, e) => {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                props.Set<bool>("bForce", true);
                                PropertyScannerProfile(props, (updateRet) =>
                                {
                                    completed(updateRet);
                                });
                                return;
                            }
                            else
                            {
                                completed(false);
                                return;
                            }
                        }), 12, "scannerProfile_same_notify", this.FileName);
                        break;
                    // Handled the same way as RscExist, but the message names the original file
                    // name.
                    case ResourceResult.RECORDNOCHANGE:
                        //Confirm whether to overwrite
                        AsyncMessage.ShowWarningMessage(new AsyncMessageViewBase.NotifyEventHandler((sender, e) => {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                props.Set<bool>("bForce", true);
                                PropertyScannerProfile(props, (updateRet) =>
                                {
                                    completed(updateRet);
                                });
                                return;
                            }
                            else
                            {
                                completed(false);
                                return;
                            }
                        }), 12, "profile_rename_using", this.orgFileName);
                        break;
                    // Here completed(false) is called from the dialog handler, and only when the
                    // dialog result is OK.
                    case ResourceResult.RscModifyNG:
                        Logger.Error("ScannerProfile create failed by Other from {0}", this.FileName);
                        // Failed to update settings
                        AsyncMessage.ShowWarningMessageOK(new AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                        }), "profile_Modify_NG_Edit_Error", this.FileName);
                        break;
                    // Error, and any result code not listed above, show the same message and
                    // complete with false.
                    case ResourceResult.Error:
                        // Failed to update settings
                        AsyncMessage.ShowErrorMessage(null, "profile_edit_error");
                        Logger.Error("ScannerProfile edit failed by Other from {0}", this.FileName);
                        completed(false);
                        return;
                    default:
                        // Failed to update settings
                        AsyncMessage.ShowErrorMessage(null, "profile_edit_error");
                        Logger.Error("ScannerProfile edit failed by Other from {0}", this.FileName);
                        completed(false);
                        return;
                }
            });
        }

        /// <summary>
        /// Create update information
        /// </summary>
        /// <returns>update information</returns>
        public PropDict CreateUpdateInfo()
        {
            // Builds the request that PropertyScannerProfile sends. bForce starts as false and
            // becomes true only on a retry the user confirmed.
            PropDict props = new PropDict();

            props.Add<uint>("IotId", this.iotId);
            props.Set<String>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // An unchanged field sends its original value, and a changed field sends the current
            // one. For example, a loaded name "A" edited to "B" with the comment untouched gives
            // CmsRecListName "B", CmsRecListComment equal to orgComment, and OrgCmsRecListName
            // "A".
            if (_displayName.Equals(this.FileName))
            {
                props.Set<String>("CmsRecListName", this.orgFileName);
            }
            else
            {
                props.Set<String>("CmsRecListName", this.FileName);
            }
            if (_displayComment.Equals(this.Comment))
            {
                props.Set<String>("CmsRecListComment", this.orgComment);
            }
            else
            {
                props.Set<String>("CmsRecListComment", this.Comment);
            }
            // The original name and comment are sent alongside the new values on every update.
            props.Add<String>("OrgCmsRecListName", this.orgFileName);
            props.Add<String>("OrgCmsRecListComment", this.orgComment);
            props.Add<bool>("bForce", false);

            return props;
        }
    }
}
