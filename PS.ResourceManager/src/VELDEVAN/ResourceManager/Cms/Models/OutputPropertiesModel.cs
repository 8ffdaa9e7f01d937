/*
 * Drives a dialog that shows, edits or imports an output colour profile through asynchronous
 * ResourceProxy calls that each report back through a bool callback. Load fetches the selected
 * item's properties, GetProperties copies them into the editable fields and into saved copies, and
 * GetOutputProfilePCF then reads the printer config toner limit and name. Apply branches on
 * StartPropMode. In CmsTab mode it compares the edited name, comment and reference mode with the
 * saved copies, then renames or re-comments the profile, sets its properties, or does both. In
 * other modes it imports a new profile, uploading a local file to a per-client server folder
 * first. Load must finish before Apply in CmsTab mode, because Apply decides what changed from the
 * fields that Load fills.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;

using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class OutputPropertiesModel : PropsDialogModel
    {
        #region private value
        private const string ICM = ".icm";
        private const string ICC = ".icc";
        private const string IT8 = ".it8";
        private const string MES = ".mes";
        private const string TXT = ".txt";
        private const string FXC = ".fxc";
        /// <summary>
        /// The string constants from here on serve as PropDict keys in requests to and replies from
        /// ResourceProxy; ICCTYPE is also the type text that selects the ICC branches.
        /// </summary>
        private const string NAME = "Name";
        private const string FILENAME = "FileName";
        private const string TYPE = "Type";
        private const string OTHER = "Other";
        private const string PATH = "Path";
        private const string COMMENT = "Comment";
        private const string UPDATED = "Updated";
        private const string COMMENTFOR = "Comment for ";
        private const string COLORIMETRY = "Colorimetry";
        private const string ICCTYPE = "ICC";
        private const string DOT = ".";
        private const int FIVEFILES = 5;
        private const string BFORCE = "bForce";
        private const string IOTID = "IotId";
        private const string ANPURPOSE = "AnPurpose";
        private const string STARTMODE = "StartMode";
        private const string SOURCETYPE = "SourceType";

        /// <summary>
        /// Set once in the constructor; SetFactoryProps(null, name) is called on it after every
        /// successful edit or import, with the profile name that is now current.
        /// </summary>
        private OutputPropertiesFactory _factory;
        private ProFileItemModel _selectedItem = null;
        private List<string> errorList = new List<string>();
        /// <summary>
        /// Name and comment as the server reported them at load time; rename and comment updates
        /// send them as FromName and FromComment, and an unchanged name is sent back as this value.
        /// </summary>
        private string _oldName = string.Empty;
        private string _oldComment = string.Empty;
        /// <summary>
        /// Snapshots of Name and Comment taken right after load; Apply and UpdateOutputProfile
        /// compare the live properties against these to decide what the user edited.
        /// </summary>
        private string _displayName = string.Empty;
        private string _displayComment = string.Empty;
        /// <summary>
        /// Filled by Load from SelectedItem.Type; SetOutputProperties sends this value and uses it
        /// to choose between the direct ICC edit and the regeneration path.
        /// </summary>
        private string _oldType = string.Empty;
        /// <summary>
        /// Starts at 1, the same as _setMode, so a reply without AnPurpose leaves the reference
        /// mode counted as unchanged in Apply.
        /// </summary>
        private uint _oldMode = 1;

        /// <summary>
        /// The device id comes from the first entry of DeviceInfo.Items, so at least one device
        /// must exist when the model is built.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        private string _copyright = string.Empty;
        private string _description = string.Empty;
        private string _createdDate = string.Empty;
        private string _printerConfigFileName = string.Empty;
        private string _numOfPatch = string.Empty;
        private string _colorSpaceStrings = string.Empty;
        private string _instrumentation = string.Empty;
        private string _illuminant = string.Empty;
        private string _obserberAngle = string.Empty;
        private string _mesurementSource = string.Empty;
        /// <summary>
        /// GetProperties switches these two so that ICC fields or measurement fields are shown,
        /// never both.
        /// </summary>
        private Visibility _iccShow = Visibility.Visible;
        private Visibility _mesShow = Visibility.Collapsed;
        private uint _setMode = 1;
        private StartMode _startPropMode;
        private FileSelectionSourceType _sourceType;
        private string _name = string.Empty;
        private string _comment = string.Empty;
        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;
        /// <summary>
        /// Toner control mode is kept as text; 1 and 2 select how SplitControlValue is filled,
        /// other values use no split value.
        /// </summary>
        private string _tonerCtrlRadio = 0.ToString();
        /// <summary>
        /// Default slider value; GetOutputProfilePCF replaces it with the PCF toner limit unless
        /// TonerCtrlRadio is 1.
        /// </summary>
        private uint _splitControlValue = 200;
        /// <summary>
        /// Held as text; CreateInputProps parses it with uint.Parse when TonerCtrlRadio is 2, so it
        /// must contain digits only.
        /// </summary>
        private string _tonerRegulateSelected = "200";
        private uint _printerConfigFileTonerLimitMax = 200;
        /// <summary>
        /// Sent as PCFFileId in the PCF lookup; GetProperties sets 0 for ICC profiles, and every
        /// other type keeps 1.
        /// </summary>
        private uint _pcfFileKind = 1;
        #endregion 

        #region Get/Set
        /// <summary>
        /// Used by Load and CreateInputProps; SetOutputProperties and GetOutputProfilePCF read
        /// DeviceInfo.Items[0].Id directly instead of this property.
        /// </summary>
        public uint IotId
        {
            get { return _iotId; }
            set { _iotId = value; }
        }
        public ProFileItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value;}
        }
        public string Copyright
        {
            get { return _copyright; }
            set { _copyright = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public string CreatedDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }
        public string PrinterConfigFileName
        {
            get { return _printerConfigFileName; }
            set { _printerConfigFileName = value; }
        }
        public string NumOfPatch
        {
            get { return _numOfPatch; }
            set { _numOfPatch = value; }
        }
        public string ColorSpaceStrings
        {
            get { return _colorSpaceStrings; }
            set { _colorSpaceStrings = value; }
        }
        public string Instrumentation
        {
            get { return _instrumentation; }
            set { _instrumentation = value; }
        }
        public string Illuminant
        {
            get { return _illuminant; }
            set { _illuminant = value; }
        }
        public string ObserberAngle
        {
            get { return _obserberAngle; }
            set { _obserberAngle = value; }
        }
        public string MesurementSource
        {
            get { return _mesurementSource; }
            set { _mesurementSource = value; }
        }
        public Visibility IccShow
        {
            get { return _iccShow; }
            set { _iccShow = value; }
        }
        public Visibility MesShow
        {
            get { return _mesShow; }
            set { _mesShow = value; }
        }
        /// <summary>
        /// Reference mode, exchanged with the server under the AnPurpose key; Apply compares it
        /// with _oldMode to decide whether SetOutputProperties must run.
        /// </summary>
        public uint SetMode
        {
            get { return _setMode; }
            set { _setMode = value; }
        }
        /// <summary>
        /// CmsTab means an existing profile is being edited; any other value makes Apply import
        /// SelectedItem as a new profile.
        /// </summary>
        public StartMode StartPropMode
        {
            get { return _startPropMode; }
            set { _startPropMode = value;}
        }
        /// <summary>
        /// Local makes Apply upload the file from the client disk before import; any other source
        /// passes SelectedItem.FileName to the import as it is.
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            get { return _sourceType; }
            set { _sourceType = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }
        /// <summary>
        /// Chooses the console log entry in Apply: CMSTAB_OUTPUT logs a profile manager edit, and
        /// any other value logs an output device edit.
        /// </summary>
        public WHERE_FROM_ENUM WhereFrom
        {
            get { return _whereFrom; }
            set { _whereFrom = value; }
        }
        public string TonerCtrlRadio
        {
            get { return _tonerCtrlRadio; }
            // This setter and the three toner setters below raise change notification, because
            // GetProperties and GetOutputProfilePCF fill them after the dialog is already bound.
            set { _tonerCtrlRadio = value; OnPropertyChanged("TonerCtrlRadio"); }
        }
        public uint SplitControlValue
        {
            get { return _splitControlValue; }
            set { _splitControlValue = value; OnPropertyChanged("SplitControlValue"); }
        }
        public string TonerRegulateSelected
        {
            get { return _tonerRegulateSelected; }
            set { _tonerRegulateSelected = value; OnPropertyChanged("TonerRegulateSelected"); }
        }
        public uint PrinterConfigFileTonerLimitMax
        {
            get { return _printerConfigFileTonerLimitMax; }
            set { _printerConfigFileTonerLimitMax = value; OnPropertyChanged("PrinterConfigFileTonerLimitMax"); }
        }


        public uint PcfFileKind
        {
            get { return _pcfFileKind; }
            set { _pcfFileKind = value; }
        }
        #endregion

        #region life cycle event
        /// <summary>
        /// Only stores the arguments; no server call happens here, so the fields keep their
        /// defaults until Load runs.
        /// </summary>
        public OutputPropertiesModel(OutputPropertiesFactory factory, ProFileItemModel selectedItem, StartMode startMode, FileSelectionSourceType sourceType)
        {
            _factory = factory;
            SelectedItem = selectedItem;
            StartPropMode = startMode;
            SourceType = sourceType;
        }
        #endregion

        #region load/apply override
        public override void Load(Action<bool> completed)
        {
            // The request carries the item's name, type and path, the device id, the start mode
            // and the selected resource set.
            var props = new PropDict();
            props.Set<string>(NAME, SelectedItem.Name);
            props.Set<string>(TYPE, SelectedItem.Type);
            // Recorded before the request is sent, so later property edits send the type as it was
            // when the dialog opened.
            _oldType = SelectedItem.Type;
            props.Set<uint>(IOTID, IotId);
            props.Set<uint>(STARTMODE, (uint)StartPropMode);
            props.Set<string>(PATH, SelectedItem.FileName);
            // The resource set currently selected in the shared ResourceSetInfo decides which set
            // the profile is read from.
            props.Set<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            ResourceProxy.GetOutputProperties(props, (result, resinfo) =>
            {
                // Get property done, and Set ok
                if (result == ResourceResult.OK)
                {
                    // An OK result with no item is handled like a failed request: an error message
                    // is shown and completed(false) is returned.
                    if (resinfo.item != null)
                    {
                        // Get Output Profile property information
                        GetProperties(resinfo);
                        // Get Output Profile PCF path information
                        GetOutputProfilePCF((pcfresult) =>
                        {
                            // The final result is the PCF lookup's, so Load reports false when
                            // properties arrived but the PCF lookup failed.
                            completed(pcfresult);
                        });
                    }
                    else
                    {
                        Logger.Error("Get Output properties failed : Name = {0}", SelectedItem.Name);
                        AsyncMessage.ShowErrorMessage(null, "profile_getProps_error");
                        completed(false);
                    }
                }
                // Get property done, and Set error
                else
                {
                    Logger.Error("Get Output properties failed : Name = {0}", SelectedItem.Name);
                    AsyncMessage.ShowErrorMessage(null, "profile_getProps_error");
                    completed(false);
                }
            });
        }
        /// <summary>
        /// Example for CmsTab mode: the profile loaded as "A", comment "x", mode 1. If only the
        /// comment changes to "y", UpdateOutputProfile runs with isUpdate true; because the mode is
        /// unchanged, the factory is then notified. If only the mode changes to 2,
        /// SetOutputProperties runs alone. If name and mode both change, the update runs first and
        /// the property set runs second.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (StartPropMode == StartMode.CmsTab)
            {
                // An empty name is refused before validation; whitespace-only names are left to
                // CmsCommonUtils.IsValid.
                if (String.Empty.Equals(Name))
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "outputProfile_edit_none_error");
                    completed(false);
                    return;
                }
                // Validation is asynchronous and also receives the comment; every later step runs
                // inside its callback.
                CmsCommonUtils.IsValid(Name, (result_data) =>
                {
                    // A name or comment that fails validation ends Apply with false; IsValid is
                    // expected to report the reason to the user itself.
                    if (result_data == false)
                    {
                        completed(false);
                        return;
                    }

                    // If Name,comment and ReferenceMode is not changed (not user's operation)
                    if (_displayName.Equals(Name) && _displayComment.Equals(Comment) && _oldMode == SetMode)
                    {
                        completed(true);
                        return;
                    }

                    // The log entry uses the selected item's name, which is the name before any
                    // rename in this dialog.
                    string OutPutProfileName = SelectedItem.Name;
                    if (WhereFrom == WHERE_FROM_ENUM.CMSTAB_OUTPUT)
                    {
                        // CmsConsoleLog : AddLog (ProfileManager) : Edit of the Output Profile.
                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CMS_PROFILE_MANAGER_EDIT_OK,
                            OutPutProfileName);
                    }
                    else
                    {
                        // CmsConsoleLog : AddLog (OutputDevice) : Edit of the Output Profile.
                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CMS_OUTPUT_DEVICE_EDIT_OK,
                            OutPutProfileName);
                    }

                    // When name and comment has not been modified
                    if (_displayName.Equals(Name) && _displayComment.Equals(Comment))
                    {
                        // Set Output Properties processing
                        SetOutputProperties((callback) =>
                        {
                            if (callback)
                            {
                                // The factory is notified only after a successful set, but
                                // completed is called in both cases.
                                _factory.SetFactoryProps(null, Name);
                            }
                            completed(callback);
                        });
                    }
                    else
                    {
                        // Output Profile (or comment) updating process
                        UpdateOutputProfile(_displayName.Equals(Name)
                            , (updateRet) =>
                            {
                                if (updateRet)
                                {
                                    // When Reference Mode does not change
                                    if (_oldMode == SetMode)
                                    {
                                        _factory.SetFactoryProps(null, Name);
                                        completed(updateRet);
                                    }
                                    // Set Output Properties processing
                                    else
                                    {
                                        // SetOutputProperties sends the current Name, which after
                                        // a successful rename is already the new profile name on
                                        // the server.
                                        SetOutputProperties((callback) =>
                                        {
                                            if (callback)
                                            {
                                                _factory.SetFactoryProps(null, Name);
                                            }
                                            completed(callback);
                                        });
                                    }
                                }
                                else
                                {
                                    completed(updateRet);
                                }
                            });
                    }
                }, Comment);
            }
            else
            {
                // New profiles are validated by the name on the selected item, with an empty
                // comment.
                CmsCommonUtils.IsValid(SelectedItem.Name, (result_data) =>
                {
                    if (result_data == false)
                    {
                        completed(false);
                        return;
                    }

                    // When Adding new, execute a ImportProfile method after execururing a UploadFile method
                    if (SourceType == FileSelectionSourceType.Local)
                    {
                        // FileName is a path on the client disk for a local source; the FileInfo
                        // also gives the bare file name that is used on the server.
                        FileInfo fi = new FileInfo(SelectedItem.FileName);
                        try
                        {
                            // The stream stays open across the asynchronous upload; a failure
                            // while opening the file or starting the upload is handled by the
                            // catch blocks below.
                            FileStream inputStream = new FileStream(fi.FullName, FileMode.Open, System.IO.FileAccess.Read);
                            string dirPath = "/ColorProfileUploads/";
                            StringBuilder _uploadProfileFullPath = new StringBuilder();
                            // Example: a client id of "abc" and a file named a.icc produce the
                            // upload path "/UI/abc/ColorProfileUploads/a.icc" and the temporary
                            // folder path "/UI/abc".
                            _uploadProfileFullPath.Append("/UI/");
                            // The client's unique id keeps uploads from different clients in
                            // separate folders; tempPath holds only that client folder so it can
                            // be removed as a whole afterwards.
                            _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
                            string tempPath = _uploadProfileFullPath.ToString();
                            _uploadProfileFullPath.Append(dirPath);
                            _uploadProfileFullPath.Append(fi.Name);

                            // Upload progress is not shown; the empty progress callback ignores
                            // the reported counts.
                            Services.ServiceLocator.File.Upload(_uploadProfileFullPath.ToString(), inputStream, (progress, curr, total) =>
                            {
                            }, (result) =>
                            {
                                // The stream is disposed in the upload callback because the upload
                                // runs asynchronously and still reads from it until completion.
                                inputStream.Dispose();
                                if (result == VELDEVAN.PrintService.ServiceResult.OK)
                                {
                                    Logger.Debug("upload completed {0} into {1}", fi.FullName, dirPath);
                                    PropDict props = new PropDict();
                                    // CreateInputProps fills the name, type, comment, toner and
                                    // mode keys; the path added next is the server upload path,
                                    // not the local file path.
                                    CreateInputProps(props);
                                    props.Add<string>(PATH, _uploadProfileFullPath.ToString());
                                    // Execute a ImportProfile method
                                    ImportProfile(props, (importResult) =>
                                    {
                                        // The temporary upload folder is removed after completed
                                        // is called, whether the import succeeded or not; the
                                        // removal result is ignored.
                                        completed(importResult);
                                        // tempPath is the whole client folder, so everything under
                                        // "/UI/<client id>" is removed, not just the uploaded
                                        // file.
                                        Services.ServiceLocator.File.RemoveTempFolder(tempPath, removeResult =>
                                        {
                                        });
                                    });
                                }
                                else
                                {
                                    Logger.Debug("upload failed {0} into {1}", fi.FullName, dirPath);
                                    // The file's full local path is included in the message so the
                                    // user can see which file failed.
                                    AsyncMessage.ShowErrorMessage(null, "profile_import_upload_fail", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.outputProfile_mgr_NoSpot_title, fi.FullName);
                                    completed(false);
                                }
                            }, 0, 0);
                        }
                        catch (UnauthorizedAccessException)
                        {
                            // completed(false) is called before the message is shown, so the
                            // caller is not blocked while the message is open.
                            completed(false);
                            AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", fi.FullName);
                            return;
                        }
                        catch (Exception e)
                        {
                            // Only the stack trace is logged; the exception message itself is not
                            // written to the log.
                            Logger.Error(e.StackTrace);
                            completed(false);
                            AsyncMessage.ShowErrorMessage(null, "common_file_generalException", fi.FullName);
                            return;
                        }
                    }
                    else
                    {
                        // A non-local source is already reachable by the server, so its FileName
                        // is passed through and no upload or temporary folder is involved.
                        PropDict props = new PropDict();
                        CreateInputProps(props);
                        props.Add<string>(PATH, SelectedItem.FileName);
                        ImportProfile(props, completed);
                    }
                }, "");
            }
        }
        #endregion

        #region calledMethod
        /// <summary>
        /// Create the property for importing the profile
        /// </summary>
        /// <param name="props">PropDict</param>
        private void CreateInputProps(PropDict props)
        {
            // Every value comes from SelectedItem or from the dialog fields; nothing from the
            // load-time snapshots is used for an import.
            props.Set(NAME, SelectedItem.Name);
            props.Set(TYPE, SelectedItem.Type);
            props.Set(COMMENT, SelectedItem.Comment);
            props.Set(UPDATED, SelectedItem.Updated);
            // The first import never overwrites; force is set only after the user agrees to
            // replace an existing profile.
            props.Set<bool>(BFORCE, false);
            props.Set<uint>(IOTID, IotId);
            // SetMode is sent as AnPurpose, so the reference mode chosen in the dialog applies to
            // the new profile.
            props.Set<uint>(ANPURPOSE, SetMode);
            props.Set<uint>(SOURCETYPE, (uint)SourceType);
            // TonerCtrlRadio must hold a decimal number; uint.Parse throws on anything else.
            props.Set<uint>("TonerCtrlRadio", uint.Parse(TonerCtrlRadio));


            // Set SplitControlValue value with regard to TonerCtrlRadio kind
            if (TonerCtrlRadio == 1.ToString())
            {
                // Mode 1 sends the slider value as the split value.
                props.Set<uint>("SplitControlValue", SplitControlValue);
            }
            else if (TonerCtrlRadio == 2.ToString())
            {
                // Mode 2 sends the selected regulate value, so "200" becomes 200; any other
                // TonerCtrlRadio value sends no SplitControlValue key at all.
                props.Set<uint>("SplitControlValue", uint.Parse(TonerRegulateSelected));
            }
        }

        /// <summary>
        /// Processes which import Output Profile for Client
        /// </summary>
        /// <param name="props">PropDict</param>
        /// <param name="callback">Action<Boolean></param>
        private void ImportProfile(PropDict props, Action<bool> callback)
        {
            // Only ICC profiles can be imported here; every other type fails with the general
            // import error.
            if (ICCTYPE.Equals(SelectedItem.Type))
            {
                // The same props dictionary is reused if a retry is needed, so every key from
                // CreateInputProps and the path is sent again.
                ResourceProxy.ImportOutputICCProfile(props, (importResult) =>
                {
                    switch (importResult)
                    {
                        // Aleady exists
                        case ResourceResult.RscExist:
                            // On an existing profile the user is asked to overwrite; OK repeats
                            // the import with bForce true, and any other answer ends the import as
                            // failed.
                            AsyncMessage.ShowMessageQuestion((send, f) =>
                            {
                                if (f.result == AsyncMessageResult.OK)
                                {
                                    // The shared props dictionary is changed in place, so the
                                    // retry differs from the first request only by bForce.
                                    props.Set<bool>(BFORCE, true);
                                    ResourceProxy.ImportOutputICCProfile(props, (secondResult) =>
                                    {
                                        if (secondResult == ResourceResult.OK)
                                        {
                                            Logger.Debug("Profile import succeeded from {0}", SelectedItem.Name);
                                            // A successful forced import notifies the factory
                                            // under the imported name, the same as a first-attempt
                                            // success.
                                            _factory.SetFactoryProps(null,SelectedItem.Name);
                                            callback(true);
                                        }
                                        else if (secondResult == ResourceResult.RscModifyNG)
                                        {
                                            Logger.Error("Profile import failed by RscModifyNG from {0}", SelectedItem.Name);
                                            // On the retry, RscModifyNG and DiskFull are reported
                                            // as warnings, while the same results on the first
                                            // attempt are reported as errors.
                                            AsyncMessage.ShowWarningMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", SelectedItem.Name);
                                            callback(false);
                                        }
                                        else if (secondResult == ResourceResult.DiskFull)
                                        {
                                            Logger.Error("Profile import failed by DiskFull from {0}", SelectedItem.Name);
                                            AsyncMessage.ShowWarningMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", SelectedItem.Name);
                                            callback(false);
                                        }
                                        else
                                        {
                                            Logger.Error("Profile import failed by Other from {0}", SelectedItem.Name);
                                            AsyncMessage.ShowWarningMessage(null, "profile_import_error", SelectedItem.Name);
                                            callback(false);
                                        }
                                    });
                                }
                                else
                                {
                                    callback(false);
                                }
                            }, "outputProfile_edit_same_override");
                            break;
                        // Import Completed
                        case ResourceResult.OK:
                            // Success without a conflict: the factory is told the imported name
                            // and no message is shown.
                            _factory.SetFactoryProps(null, SelectedItem.Name);
                            callback(true);
                            break;
                        // Error is handled exactly like the default case below: it is logged as
                        // Other and a profile_import_error warning is shown.
                        case ResourceResult.Error:
                            Logger.Error("Profile import failed by Other from {0}", SelectedItem.Name);
                            AsyncMessage.ShowWarningMessage(null, "profile_import_error", SelectedItem.Name);
                            callback(false);
                            break;
                        case ResourceResult.RscModifyNG:
                            Logger.Error("Profile import failed by RscModifyNG from {0}", SelectedItem.Name);
                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", SelectedItem.Name);
                            callback(false);
                            break;
                        case ResourceResult.DiskFull:
                            Logger.Error("Profile import failed by DiskFull from {0}", SelectedItem.Name);
                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", SelectedItem.Name);
                            callback(false);
                            break;
                        default:
                            Logger.Error("Profile import failed by Other from {0}", SelectedItem.Name);
                            AsyncMessage.ShowWarningMessage(null, "profile_import_error", SelectedItem.Name);
                            callback(false);
                            break;
                    } // end of switch
                });
            }
            else
            {
                // A type other than ICC fails without any server call.
                Logger.Error("Profile import failed by Other from {0}", SelectedItem.Name);
                AsyncMessage.ShowWarningMessage(null, "profile_import_error", SelectedItem.Name);
                callback(false);
            }
        }

        /// <summary>
        /// Set Output Profile properties
        /// </summary>
        /// <param name="callback">Action<Boolean></param>
        private void SetOutputProperties(Action<bool> callback)
        {
            PropDict props = new PropDict();
            // Name is the edited name; when Apply renamed the profile first, this is already the
            // new name.
            props.Add<string>(NAME, Name);
            // The type loaded at Load time is sent, not the type currently on SelectedItem.
            props.Add<string>(TYPE, _oldType);
            props.Add<uint>(ANPURPOSE, SetMode);
            // The device id is read here from the first DeviceInfo entry, not from IotId.
            props.Add<uint>(IOTID, DeviceInfo.Items[0].Id);
            props.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // ICC profiles are edited directly; any other type starts a regeneration that is
            // followed with a progress dialog.
            if (ICCTYPE.Equals(_oldType))
            {
                ResourceProxy.EditOutputProperties(props, (result, resultDict) =>
                {
                    // Set Succeeded
                    if (result == ResourceResult.OK)
                    {
                        callback(true);
                    }
                    // Set error
                    else
                    {
                        Logger.Error("Set Output properties failed : Name = {0}", SelectedItem.Name);
                        AsyncMessage.ShowErrorMessage(null, "profile_setProps_error");
                        callback(false);
                    }
                });
            }
            else
            {
                // Create factory for Send Creation Progress Bar
                var outputCreationProgressFactory = new OutputCreationProgressFactory(DeviceInfo.Items[0].Id, Name);
                // The progress dialog is shown before the edit request so that the ticket id can
                // be attached once the server replies; the dialog's own result, not the edit
                // reply, reports success through callback.
                ProgressShow(outputCreationProgressFactory, showResult =>
                {
                    // This callback can also be called from the edit-failure branches below,
                    // because both the dialog result and the edit reply are able to report.
                    callback(showResult);
                });

                ResourceProxy.EditOutputProperties(props, (result, resultDict) =>
                {
                    // Set Succeeded
                    if (result == ResourceResult.OK)
                    {
                        // Only a successful edit supplies the TicketId; the progress dialog relies
                        // on it to follow regeneration of this non-ICC profile.
                        outputCreationProgressFactory.TicketId = resultDict.Get<uint>("TicketId");
                    }
                    // Set error
                    else
                    {
                        // The log names the selected item, which is the pre-rename name, even
                        // though the request carried Name.
                        Logger.Error("Set Output properties failed : Name = {0}", SelectedItem.Name);

                        // GetErrCodeMessage returns false when it has shown no specific message
                        // for the result; the generic error is then shown and the dialog closed
                        // only after that message is dismissed.
                        if (!CmsCommonErrCode.GetErrCodeMessage(result, SelectedItem.Name))
                        {
                            AsyncMessage.ShowErrorMessage((s, e) =>
                            {
                                // AutoClose is raised only around Close and lowered again, so that
                                // this programmatic close is told apart from a user closing the
                                // progress window.
                                outputCreationProgressFactory.AutoClose = true;
                                outputCreationProgressFactory.DialogView.Close();
                                outputCreationProgressFactory.AutoClose = false;
                                callback(false);
                            }, "profile_setProps_error");
                        }
                        else
                        {
                            // GetErrCodeMessage has already shown its own message, so the dialog
                            // is closed at once without a further message.
                            outputCreationProgressFactory.AutoClose = true;
                            outputCreationProgressFactory.DialogView.Close();
                            outputCreationProgressFactory.AutoClose = false;
                            callback(false);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Output Profile updating process
        /// </summary>
        /// <param name="callback">Action<Boolean></param>
        private void UpdateOutputProfile(bool isUpdate, Action<bool> callback)
        {
            PropDict props = new PropDict();
            // An unchanged name keeps the stored name so that only the comment is sent as an
            // update.
            if (_displayName.Equals(Name))
            {
                // Example: loaded "A" and still shown as "A" gives NAME "A", ToName "A" and
                // FromName "A", so the server sees no rename.
                props.Set(NAME, _oldName);
                props.Set("ToName", _oldName);
            }
            else
            {
                // Example: a rename from "A" to "B" gives NAME "B", ToName "B" and FromName "A".
                props.Set(NAME, Name);
                props.Set("ToName", Name);
            }
            props.Set("FromName", _oldName);
            props.Set(PATH, SelectedItem.FileName);
            // An unchanged comment sends the server's stored comment; an edited one sends the new
            // text, and FromComment keeps the old text in both cases.
            if (_displayComment.Equals(Comment))
            {
                props.Set(COMMENT, _oldComment);
            }
            else
            {
                props.Set(COMMENT, Comment);
            }

            props.Add<string>("FromComment", _oldComment);
            // The updated time is taken from the local clock at save time.
            props.Set(UPDATED, DateTime.Now.ToString());
            // The type is taken from SelectedItem at save time, unlike SetOutputProperties, which
            // uses the type recorded at load.
            props.Set(TYPE, SelectedItem.Type);
            props.Set<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // Call UpdateOutputProfileInfo method
            // That has inclusive force update request from system
            UpdateOutputProfileInfo(false, isUpdate, Name, props, (updateRet) =>
            {
                callback(updateRet);
            });
        }

        /// <summary>
        /// Output Profile Information update process.
        /// </summary>
        /// <param name="force"></param>
        /// <param name="Name"></param>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void UpdateOutputProfileInfo(bool force, bool isUpdate, string Name, PropDict props, Action<bool> callback)
        {
            // Each confirmed AlreadyExists or Using answer repeats the request with force true, so
            // a repeated conflict prompts again rather than looping silently.
            ResourceProxy.UpdateOutputProfile(force, isUpdate, Name, props, (result) =>
            {
                // Each branch ends in exactly one callback, except the RscModifyNG and DiskFull
                // branches, which call back only when the message closes with None.
                switch (result)
                {
                    case ResourceResult.OK:
                        Logger.Debug("OutputProfile edit succeeded from {0}", Name);
                        callback(true);
                        break;
                    // The name already exists: the user may overwrite it, and the retry keeps
                    // isUpdate, Name and props the same and only sets force.
                    case ResourceResult.RscExist:
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                UpdateOutputProfileInfo(true, isUpdate, Name, props, updateRet =>
                                {
                                    callback(updateRet);
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, 12, "outputProfile_edit_same_override");
                        break;
                    // The profile is in use: it is handled like RscExist, but the message names
                    // the old profile name.
                    case ResourceResult.RscUsing:
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                UpdateOutputProfileInfo(true, isUpdate, Name, props, updateRet =>
                                {
                                    callback(updateRet);
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, 12, "profile_rename_using", _oldName);
                        break;
                    // No retry is offered for a directory that cannot be written; the result is
                    // false at once.
                    case ResourceResult.NotWritableDir:
                        Logger.Error("OutputProfile edit failed by Other from {0}", _oldName);
                        AsyncMessage.ShowErrorMessage(null, "profile_rename_locked", _oldName);
                        callback(false);
                        break;
                    case ResourceResult.RscModifyNG:
                        Logger.Error("OutputProfile edit failed by Other from {0}", _oldName);
                        // The message names _oldName, which is the profile as stored before this
                        // edit.
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            // Callback fires only when the message closes with result None; any
                            // other result leaves the caller waiting.
                            if (e.result == AsyncMessageResult.None)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", _oldName);
                        break;
                    case ResourceResult.DiskFull:
                        Logger.Error("OutputProfile edit failed by Other from {0}", _oldName);
                        // Same handling as RscModifyNG, with a disk-full message instead.
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.None)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", _oldName);
                        break;
                    default:
                        Logger.Error("OutputProfile edit failed by Other from {0}", _oldName);
                        // Any result not listed above gets the generic edit error, and the message
                        // names no profile.
                        AsyncMessage.ShowErrorMessage(null, "profile_edit_error");
                        callback(false);
                        break;
                }
            });
        }

        /// <summary>
        /// Progress bar
        /// </summary>
        /// <param name="outputCreationProgressFactory"></param>
        /// <param name="completed"></param>
        private void ProgressShow(OutputCreationProgressFactory outputCreationProgressFactory , Action<bool> completed)
        {
            // A null result is treated as a failed dialog; non-null results are cast to
            // PROGRESS_STATUS.
            outputCreationProgressFactory.ShowDialog((str, result) =>
            {
                // Success 
                if (result != null)
                {
                    // Is there normal complete
                    if ((PROGRESS_STATUS)result == PROGRESS_STATUS.CEP_PROFILE_CREATE_OK)
                    {
                        // A normal completion closes the dialog here without raising AutoClose,
                        // unlike the failure paths.
                        outputCreationProgressFactory.DialogView.Close();
                        completed(true);
                    }
                    // Cancel
                    else if ((PROGRESS_STATUS)result == PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL)
                    {
                        // On cancel an information message is shown and false is returned; this
                        // branch does not close the dialog.
                        AsyncMessage.ShowInformationMessage(null, "deviceLinkProf_Create_Cancel");
                        completed(false);
                    }
                    // Error
                    else
                    {
                        Logger.Error("Set Output properties failed.");

                        // GetProcessErrCodeMessage returns false when no specific message was
                        // shown, in which case the generic error is displayed before the dialog
                        // closes.
                        if (!CmsCommonErrCode.GetProcessErrCodeMessage((int)result, SelectedItem.Name))
                        {
                            AsyncMessage.ShowErrorMessage((s, e) =>
                            {
                                // AutoClose is raised before Close so that this programmatic close
                                // is told apart from the user closing the window.
                                outputCreationProgressFactory.AutoClose = true;
                                outputCreationProgressFactory.DialogView.Close();

                                completed(false);
                            }, "profile_setProps_error");
                        }
                        else
                        {
                            outputCreationProgressFactory.AutoClose = true;
                            outputCreationProgressFactory.DialogView.Close();

                            completed(false);
                        }
                    }
                }
                // Failed
                else
                {
                    // A null result carries no status to decode, so only the generic error is
                    // shown, and the dialog is closed once that message is dismissed.
                    Logger.Error("Set Output properties failed.");
                    AsyncMessage.ShowErrorMessage((s, e) =>
                    {
                        outputCreationProgressFactory.AutoClose = true;
                        outputCreationProgressFactory.DialogView.Close();
                        completed(false);
                    }, "profile_setProps_error");
                }
            });
        }
        #endregion

        #region getProfileProperties
        /// <summary>
        /// Get the property of Output Profile
        /// </summary>
        /// <param name="resinfo">Property of Output profile</param>
        public void GetProperties(PropDict resinfo)
        {
            // A key missing from the reply leaves an empty string in the field, not the previous
            // value.
            string show_name = string.Empty;
            string show_comment = string.Empty;
            // Set name
            if (resinfo.Contains(NAME))
            {
                show_name = resinfo.Get<string>(NAME);
            }
            if (resinfo.Contains(COMMENT))
            {
                show_comment = resinfo.Get<string>(COMMENT);
            }
            // The loaded name and comment are kept three ways: the editable values, the server
            // values for rename requests, and the display values Apply compares against to detect
            // edits.
            Name = show_name;
            // Name and Comment are set first, so the display snapshots below copy exactly the
            // values just loaded.
            Comment = show_comment;
            _oldName = show_name;
            _oldComment = show_comment;
            _displayName = Name;
            _displayComment = Comment;
            // ICC
            if (OutputProfileType.ICC.ToString().Equals(SelectedItem.Type))
            {
                IccShow = Visibility.Visible;
                MesShow = Visibility.Collapsed;
                // ICC profiles use PCF kind 0; other types keep the default kind 1 for the PCF
                // lookup.
                PcfFileKind = 0;
                if (resinfo.Contains("Copyright"))
                {
                    Copyright = resinfo.Get<string>("Copyright");
                }
                if (resinfo.Contains("Description"))
                {
                    Description = resinfo.Get<string>("Description");
                }
                // The reference mode is recorded twice so Apply can tell whether the user changed
                // it.
                if (resinfo.Contains(ANPURPOSE))
                {
                    SetMode = resinfo.Get<uint>(ANPURPOSE);
                    _oldMode = resinfo.Get<uint>(ANPURPOSE);
                }
            }
            // MES
            else
            {
                IccShow = Visibility.Collapsed;
                MesShow = Visibility.Visible;
                if (resinfo.Contains("CreatedDate"))
                {
                    // The measurement fields below are copied as text only when the reply contains
                    // them; their contents are not checked.
                    CreatedDate = resinfo.Get<string>("CreatedDate");
                }
                if (resinfo.Contains("NumOfPatch"))
                {
                    // The patch count arrives as ushort and is shown as text.
                    ushort num = resinfo.Get<ushort>("NumOfPatch");
                    NumOfPatch = num.ToString();
                }
                if (resinfo.Contains("ColorSpaceStrings"))
                {
                    ColorSpaceStrings = resinfo.Get<string>("ColorSpaceStrings");
                }
                if (resinfo.Contains("Instrumentation"))
                {
                    Instrumentation = resinfo.Get<string>("Instrumentation");
                }
                if (resinfo.Contains("Illuminant"))
                {
                    Illuminant = resinfo.Get<string>("Illuminant");
                }
                if (resinfo.Contains("ObserberAngle"))
                {
                    ObserberAngle = resinfo.Get<string>("ObserberAngle");
                }
                if (resinfo.Contains("MesurementSource"))
                {
                    MesurementSource = resinfo.Get<string>("MesurementSource");
                }
                if (resinfo.Contains(ANPURPOSE))
                {
                    // Both values are set from the same key, so right after load SetMode equals
                    // _oldMode and Apply counts the mode as unchanged.
                    SetMode = resinfo.Get<uint>(ANPURPOSE);
                    _oldMode = resinfo.Get<uint>(ANPURPOSE);
                }
            }
            if (resinfo.Contains("PrinterConfigFileName"))
            {
                // A name given by the profile takes priority; GetOutputProfilePCF fills this field
                // only when it is still empty.
                PrinterConfigFileName = resinfo.Get<string>("PrinterConfigFileName");
            }
            if (resinfo.Contains("TonerCtrlRadio"))
            {
                // Without this key the current TonerCtrlRadio value, "0" by default, stays in
                // force.
                TonerCtrlRadio = resinfo.Get<string>("TonerCtrlRadio");
            }

            // Set SplitControlValue value with regard to TonerCtrlRadio kind
            if (TonerCtrlRadio == 1.ToString()) SplitControlValue = resinfo.Get<uint>("SplitControlValue");
            else if (TonerCtrlRadio == 2.ToString())
                if (resinfo.Contains("TonerRegulateSelected"))
                    TonerRegulateSelected = resinfo.Get<string>("TonerRegulateSelected");
        }

        /// <summary>
        /// Get the property of Output profile PCF.
        /// </summary>
        /// <param name="completed">Action<bool></param>
        public void GetOutputProfilePCF(Action<bool> completed)
        {
            // Must run after GetProperties, because it uses the loaded Name and the PcfFileKind
            // that GetProperties sets.
            PropDict props = new PropDict();
            props.Set<uint>(IOTID, DeviceInfo.Items[0].Id);
            props.Set<string>(NAME, Name);
            // The kind chosen by profile type selects which printer config file the server looks
            // up.
            props.Set<uint>("PCFFileId", PcfFileKind);
            props.Set<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            ResourceProxy.GetOutputProfilePCFPath(props, (result, dict) =>
            {
                if (result == ResourceResult.OK)
                {
                    if (dict.Contains("TonerLimit"))
                    {
                        // The toner limit is the maximum the toner controls can use for this PCF.
                        PrinterConfigFileTonerLimitMax = dict.Get<uint>("TonerLimit");

                        // Outside mode 1 the slider follows the PCF toner limit; in mode 1 the
                        // user value loaded from the profile is kept.
                        if (TonerCtrlRadio.Equals(1.ToString()) == false)
                        {
                            // Example: TonerLimit 250 with TonerCtrlRadio "0" or "2" moves
                            // SplitControlValue to 250; with "1" the loaded value is kept.
                            SplitControlValue = PrinterConfigFileTonerLimitMax;
                        }
                    }
                    // The PCF name from the lookup fills the field only when the profile itself
                    // supplied no name.
                    if (dict.Contains("PcfName"))
                        if (PrinterConfigFileName.Equals(string.Empty))
                            PrinterConfigFileName = dict.Get<string>("PcfName");

                    // An OK reply counts as success even when it has neither TonerLimit nor
                    // PcfName, in which case the defaults stay.
                    completed(true);
                }
                else
                {
                    // Only a fixed message is logged here; the failing result code is not written
                    // to the log.
                    Logger.Error("OutputPropertiesModel GetOutputProfilePCFPath Error");
                    completed(false);
                }
            });
        }
        #endregion
    }
}
