/*
 * Summarizes the settings held in an OutputCreationModel as a list of name/value rows, then, on
 * Apply, asks the resource service to create the output profile. Load builds ConfirmContent from
 * three sections (printer, profile, toner), separated by blank rows. Apply goes through
 * CreateProfileFromClient or CreateProfileFromServer. The client path first uploads the local file
 * and swaps in the uploaded path. Both paths then fill the request with CreateInputProps and hand
 * it to SaveProfile. SaveProfile opens a progress dialog through ProgressShow, sends the request
 * and, on an overwrite conflict, asks the user and resends with bForce set.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Framework.ResourceSet;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Reads from the OutputCreationModel given to the constructor and never writes to it, except
    /// through the shared PropDict used for the request.
    /// </summary>
    public class OutputCreationConfirmationModel : PropsDialogModel
    {
        private OutputCreationModel _outputCreationModel;
        public OutputCreationConfirmationFactory _factory;
        /// <summary>
        /// Rows are only ever appended; Load does not clear this collection, so each Load call adds
        /// another full set of rows.
        /// </summary>
        private ObservableCollection<DenviceLinkConfirmNewPropsItemModel> _confirmContent;
        /// <summary>
        /// Stripped from the label strings so that a label can serve as a row name without the
        /// colon it carries on the form.
        /// </summary>
        private const string COLON = ":";

        public OutputCreationConfirmationModel(OutputCreationModel outputCreationModel,
            OutputCreationConfirmationFactory factory)
        {
            _outputCreationModel = outputCreationModel;
            _factory = factory;
            ConfirmContent = new ObservableCollection<DenviceLinkConfirmNewPropsItemModel>();
        }

        public ObservableCollection<DenviceLinkConfirmNewPropsItemModel> ConfirmContent
        {
            get
            {
                return this._confirmContent;
            }
            set
            {
                _confirmContent = value;
            }
        }

        /// <summary>
        /// The row order is fixed: printer settings, a blank row, profile settings, a blank row,
        /// then toner control.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
             SetPrinterSettingsContent();
             SetConfirmContent(string.Empty, string.Empty);
             SetProfileSettinsContent();
             SetConfirmContent(string.Empty, string.Empty);
             SetTonerInkContent();

             // Raised once, after every row has been added.
             OnPropertyChanged("ConfirmContent");
             completed(true);
        }

        /// <summary>
        /// Any SourceType other than Client takes the server path. In both branches completed runs
        /// before SetFactoryProps, so the caller learns the result before the factory receives the
        /// resource name and that same result.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (_outputCreationModel.SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Client)
            {
                  CreateProfileFromClient(result =>
                  {
                      completed(result);
                      _factory.SetFactoryProps(_outputCreationModel.ResourceName, result);
                  });                
            }

            else
            {
                  CreateProfileFromServer(result =>
                  {
                      completed(result);
                      _factory.SetFactoryProps(_outputCreationModel.ResourceName, result);
                  });   
            }
        }


        /// <summary>
        /// Each row is built from a PropDict holding PropsName and PropsContent. Passing two empty
        /// strings gives the blank spacer rows that Load places between sections.
        /// </summary>
        private void SetConfirmContent(string propsName, string propsContent)
        {
            PropDict properties = new PropDict();
            properties.Add("PropsName", propsName);
            properties.Add("PropsContent", propsContent);
            DenviceLinkConfirmNewPropsItemModel item = new DenviceLinkConfirmNewPropsItemModel(properties);
            _confirmContent.Add(item);
        }

        /// <summary>
        /// Adds a formatted section header row with empty content, then the file name row. Next
        /// come either two pattern rows (the "do" marker and SelectedPatternItem) when
        /// IsPatternDataChecked is set, or a single "undo" row when it is not.
        /// </summary>
        private void SetPrinterSettingsContent()
        {
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, ApplicationStrings.outputProfile_creation_printerSettings_lbl), string.Empty);
            SetConfirmContent(ApplicationStrings.outputProfile_creation_fileName_lbl.Replace(COLON,string.Empty), _outputCreationModel.FileName);
            if(_outputCreationModel.IsPatternDataChecked)
            {
                SetConfirmContent(ApplicationStrings.outputProfile_creation_patternData_chk, ApplicationStrings.outputProfile_creation_patternData_do);
                SetConfirmContent(ApplicationStrings.outputProfile_creation_patternData_lbl.Replace(COLON, string.Empty), _outputCreationModel.SelectedPatternItem);
            }
            else
            {
                SetConfirmContent(ApplicationStrings.outputProfile_creation_patternData_chk, ApplicationStrings.outputProfile_creation_patternData_undo);
            }
        }

        /// <summary>
        /// Adds a header plus three rows: the RGB input profile name, the precision name and the
        /// printer configuration file display name. The last row reuses a device-link label.
        /// </summary>
        private void SetProfileSettinsContent()
        {
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, ApplicationStrings.outputProfile_creation_profileSettings_lbl), string.Empty);
            SetConfirmContent(ApplicationStrings.outputProfile_creationSettings_rgbInputProfile_lbl.Replace(COLON, string.Empty), _outputCreationModel.RgbInputProfileName);
            SetConfirmContent(ApplicationStrings.outputProfile_creationSettings_precision_lbl.Replace(COLON, string.Empty), _outputCreationModel.PrecisionName);
            SetConfirmContent(ApplicationStrings.deviceLinkNew_file_printerConfigFile_lbl.Replace(COLON, string.Empty), _outputCreationModel.PCFDisplayName);
        }

        /// <summary>
        /// Maps SetMode to a row. PrinterProfile and PrintEnvironment each add one labelled row;
        /// any other value leaves only the header row.
        /// </summary>
        private void SetFileTypeContent()
        {
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, ApplicationStrings.properties_print_lbl), string.Empty);
            switch (_outputCreationModel.SetMode)
            {
                case (uint)CommData.Setmode.PrinterProfile:
                    SetConfirmContent(ApplicationStrings.properties_print_lbl.Replace(COLON, string.Empty), ApplicationStrings.properties_ForPrinterProfile_radio);
                    break;

                case (uint)CommData.Setmode.PrintEnvironment:
                    SetConfirmContent(ApplicationStrings.properties_print_lbl.Replace(COLON, string.Empty), ApplicationStrings.properties_ForPrintEnvironmentProfile_radio);
                    break;

                default:
                break;
            }
        }

        /// <summary>
        /// The header row is always added. The value row appears only when TonerCtrlRadio is
        /// non-empty, so an empty value leaves the section with just its header.
        /// </summary>
        private void SetTonerInkContent()
        {
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, ApplicationStrings.deviceLinkNew_Toner_Control_lbl), string.Empty);
            if (!string.IsNullOrEmpty(_outputCreationModel.TonerCtrlRadio))
            {
                // The string is parsed as an int, so a non-numeric value throws here. Control
                // formats SplitControlValue into its label, Regurate formats
                // TonerRegulateSelected, and any other number shows the use-default label.
                switch (int.Parse(_outputCreationModel.TonerCtrlRadio))
                {
                    case (int)CommData.TonerCtrlRadio.Control:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl, string.Format(ApplicationStrings.output_Toner_DoControl_lbl, _outputCreationModel.SplitControlValue));
                        break;

                    case (int)CommData.TonerCtrlRadio.Regurate:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl, string.Format(ApplicationStrings.output_Toner_DoRegulate_lbl, _outputCreationModel.TonerRegulateSelected));
                        break;

                    default:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl, ApplicationStrings.deviceLinkNew_Toner_UseDef_lbl);
                        break;
                }
            }
        }        

        /// <summary>
        /// Checks the local file first. If it is missing, the error message is shown,
        /// completed(false) is called and nothing is uploaded.
        /// </summary>
        private void CreateProfileFromClient(Action<bool> completed)
        {            
            string path = _outputCreationModel.FileName;
            if (!File.Exists(path))
            {                
                AsyncMessage.ShowErrorMessage(null, "calib_mesFile_notExists");
                completed(false);
                return;
            }
            FileInfo fi = new FileInfo(path);
            try
            {
                // The stream opened here is disposed in the upload result callback, not at the end
                // of this method.
                FileStream inputStream = new FileStream(fi.FullName, FileMode.Open,
                    FileAccess.Read);
                string dirPath = "/ColorProfileUploads/";
                StringBuilder _uploadProfileFullPath = new StringBuilder();
                _uploadProfileFullPath.Append("/UI/");
                _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
                // tempPath keeps only "/UI/" plus the client ID. For example, a file a.icc uploads
                // to /UI/{ClientUniqueID}/ColorProfileUploads/a.icc, and after saving the whole
                // /UI/{ClientUniqueID} folder is handed to RemoveTempFolder.
                string tempPath = _uploadProfileFullPath.ToString();
                _uploadProfileFullPath.Append(dirPath);
                _uploadProfileFullPath.Append(fi.Name);

                // The progress callback is empty, so upload progress is not shown to the user.
                ServiceLocator.File.Upload(_uploadProfileFullPath.ToString(), inputStream,
                    (progress, curr, total) => { },
                    (result) =>
                    {
                        // Runs before the result is checked, so the local file is released whether
                        // the upload succeeded or failed.
                        inputStream.Dispose();
                        if (result == ServiceResult.OK) {
                            Logger.Debug("upload completed {0} into {1}",
                                fi.FullName, dirPath);
                            PropDict props = new PropDict();
                            CreateInputProps(props);
                            // Replaces the local FileName that CreateInputProps put into Path with
                            // the server-side upload path; the Updated entry still holds the local
                            // name.
                            props.Set("Path", _uploadProfileFullPath.ToString());
                            // completed is passed the save result before the temp folder is
                            // removed; the removal result is ignored.
                            SaveProfile(props, saveResult => 
                            {
                                completed(saveResult);
                                ServiceLocator.File.RemoveTempFolder(tempPath,
                                    removeResult =>
                                    {
                                    });
                            });
                        }
                        else
                        {                            
                            Logger.Debug("upload failed {0} into {1}",
                                fi.FullName, dirPath);
                            // On upload failure the caller gets false first, and the error message
                            // naming the local file follows.
                            completed(false);
                            AsyncMessage.ShowErrorMessage(null, "profile_import_upload_fail",
                                ApplicationStrings.outputProfile_mgr_NoSpot_title, fi.FullName);
                        }
                    },0,0,null);
              
            }
            catch (UnauthorizedAccessException)
            {
                // Errors thrown while opening the file or starting the upload land in these
                // handlers. Each handler reports false before showing a message keyed to the kind
                // of failure.
                completed(false);
                AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", fi.FullName);
            }
            catch (Exception e)
            {
                Logger.Error(e.StackTrace);
                completed(false);
                AsyncMessage.ShowErrorMessage(null, "common_file_generalException", fi.FullName);
            }
        }

        /// <summary>
        /// Unlike the client path, nothing is uploaded: Path stays as the model's FileName, taken
        /// as a path the server can already reach.
        /// </summary>
        private void CreateProfileFromServer(Action<bool> completed)
        {
            PropDict props = new PropDict();
            CreateInputProps(props);
            SaveProfile(props, saveResult => { completed(saveResult); });
        }

        /// <summary>
        /// Writes every request field into the given PropDict. bForce starts false here;
        /// SaveProfile sets it to true on the same dictionary when the user agrees to overwrite.
        /// </summary>
        private void CreateInputProps(PropDict props)
        {
            props.Set("IotId", _outputCreationModel.IotId);
            props.Set("Path", _outputCreationModel.FileName);
            props.Set("Name", _outputCreationModel.ResourceName);
            props.Set("AnPurpose", _outputCreationModel.SetMode);
            // The pattern name is sent only when pattern data is checked, and is otherwise an
            // empty string.
            props.Set("MesPatName", _outputCreationModel.IsPatternDataChecked ? _outputCreationModel.SelectedPatternItem: string.Empty);
            props.Set("bForce", false);
            props.Set("RGBType", _outputCreationModel.RGBType);
            props.Set("ClutGridType", _outputCreationModel.ClutGridType);
            props.Set("PrinterConfigurationFile", _outputCreationModel.PrinterConfigurationFile);
            props.Set("Comment", _outputCreationModel.Comment);
            props.Set("Updated", _outputCreationModel.FileName);
            props.Set("SourceType", (uint)_outputCreationModel.SourceType);
            // TonerCtrlRadio is sent only when it holds a value. As in the summary, an empty value
            // adds nothing.
            if (!string.IsNullOrEmpty(_outputCreationModel.TonerCtrlRadio))
            {
                props.Set("TonerCtrlRadio", uint.Parse(_outputCreationModel.TonerCtrlRadio));
            }
            // RsName is the resource set currently selected in the global ResourceSetInfo, not a
            // value from the model.
            props.Set("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // These tests compare strings, not numbers. A value such as "01" passes the uint.Parse
            // above but matches neither case, so no SplitControlValue is sent for it. Control
            // sends SplitControlValue unchanged, and Regurate sends TonerRegulateSelected parsed
            // to uint.
            if (_outputCreationModel.TonerCtrlRadio == ((int)CommData.TonerCtrlRadio.Control).ToString())
            {
                props.Set("SplitControlValue", _outputCreationModel.SplitControlValue);
            }

            else if (_outputCreationModel.TonerCtrlRadio == ((int)CommData.TonerCtrlRadio.Regurate).ToString())
            {
                props.Set("SplitControlValue", uint.Parse(_outputCreationModel.TonerRegulateSelected));
            }
        }

        /// <summary>
        /// One progress factory serves the whole save, including an overwrite retry. The caller's
        /// callback is wired to the progress dialog's outcome, and error paths below call it as
        /// well.
        /// </summary>
        private void SaveProfile(PropDict props, Action<bool> callback)
        {            
            OutputCreationProgressFactory outputCreationProgressFactory = new OutputCreationProgressFactory(_outputCreationModel.IotId,
                _outputCreationModel.ResourceName);
            // The dialog is shown before the request is sent. Success reaches the callback only
            // through ProgressShow, when the dialog reports SUCCESS.
            ProgressShow(outputCreationProgressFactory, showResult =>{callback(showResult);});
            
            ResourceProxy.CreateOutputProfile(props, (serverResult, resultDict)=>{             
                
                switch(serverResult)
                {
                    case ResourceResult.OK:
                        // An OK answer only stores the ticket ID on the progress factory; callback
                        // is not called here.
                        outputCreationProgressFactory.TicketId = resultDict.Get<uint>("TicketId");
                        break;

                    // On an overwrite conflict the progress dialog is closed and the user is
                    // asked. Yes sets bForce and resends the same props under a fresh progress
                    // display, and No reports false.
                    case ResourceResult.RscOverwrite:
                        AsyncMessage.ShowMessageQuestion((send, f) =>
                        {
                            // Every programmatic close in this method is wrapped in the same pair:
                            // AutoClose is set true, Close is called, then AutoClose goes back to
                            // false.
                            outputCreationProgressFactory.AutoClose = true;
                            outputCreationProgressFactory.DialogView.Close();
                            outputCreationProgressFactory.AutoClose = false;
                            if (f.result == AsyncMessageResult.Yes)
                            {
                                props.Set("bForce", true);
                                ProgressShow(outputCreationProgressFactory, showResult =>{callback(showResult);});
                                ResourceProxy.CreateOutputProfile(props, (secondResult, secondResultDict)=>{
                                    // The retry handles fewer codes than the first attempt.
                                    // RscOverwrite and RscMaxEntry have no case here and fall to
                                    // default.
                                    switch(secondResult)
                                    {
                                        case ResourceResult.OK:
                                            outputCreationProgressFactory.TicketId = secondResultDict.Get<uint>("TicketId");
                                            break;

                                        case ResourceResult.NoRscFile:
                                            Logger.Error(@"SaveOutputProfCreationParam failed by PatternNotExist : Name = {0}",
                                                this._outputCreationModel.ResourceName);
                                            string msgKey = "OutputCreationConfirmation_NoPattern";
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                outputCreationProgressFactory.AutoClose = true;
                                                outputCreationProgressFactory.DialogView.Close();
                                                outputCreationProgressFactory.AutoClose = false;
                                                callback(false);
                                            }, msgKey, this._outputCreationModel.ResourceName);
                                            break;

                                        case ResourceResult.RscModifyNG:
                                            Logger.Error(@"SaveOutputProfCreationParam failed by RscModifyNG : Name = {0}",
                                                this._outputCreationModel.ResourceName);
                                            string msgKey1 = "jobRes_ResourceList_Modify_NG_Edit_Error";
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                outputCreationProgressFactory.AutoClose = true;
                                                outputCreationProgressFactory.DialogView.Close();
                                                outputCreationProgressFactory.AutoClose = false;
                                                callback(false);
                                            }, msgKey1, this._outputCreationModel.ResourceName);
                                            break;

                                        case ResourceResult.DiskFull:
                                            Logger.Error(@"SaveOutputProfCreationParam failed by DiskFull : Name = {0}",
                                                this._outputCreationModel.ResourceName);
                                            string msgKey2 = "jobRes_ResourceList_DiskFull_Add_Error";
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                outputCreationProgressFactory.AutoClose = true;
                                                outputCreationProgressFactory.DialogView.Close();
                                                outputCreationProgressFactory.AutoClose = false;
                                                callback(false);
                                            }, msgKey2, this._outputCreationModel.ResourceName);
                                            break;

                                        case ResourceResult.UnmatchPatch:
                                            Logger.Error(@"SaveOutputProfCreationParam failed by UnmatchPatch : Name = {0}",
                                                 this._outputCreationModel.ResourceName);
                                            string msgKey4 = "profile_import_unmatchPatch";
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                outputCreationProgressFactory.AutoClose = true;
                                                outputCreationProgressFactory.DialogView.Close();
                                                outputCreationProgressFactory.AutoClose = false;
                                                callback(false);
                                            }, msgKey4, this._outputCreationModel.ResourceName);
                                            break;

                                        default:
                                            Logger.Error(@"SaveOutputProfCreationParam failed : Name = {0}",
                                            this._outputCreationModel.ResourceName);
                                            // When GetErrCodeMessage returns false, the generic
                                            // "profile_new_error" message is shown and the dialog
                                            // closes on dismissal. When it returns true, the
                                            // dialog is closed at once; either way false is
                                            // reported.
                                            if (!CmsCommonErrCode.GetErrCodeMessage(secondResult, this._outputCreationModel.ResourceName))
                                            {
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    outputCreationProgressFactory.AutoClose = true;
                                                    outputCreationProgressFactory.DialogView.Close();
                                                    outputCreationProgressFactory.AutoClose = false;
                                                    callback(false);
                                                }, "profile_new_error", this._outputCreationModel.ResourceName);
                                            }
                                            else
                                            {
                                                outputCreationProgressFactory.AutoClose = true;
                                                outputCreationProgressFactory.DialogView.Close();
                                                outputCreationProgressFactory.AutoClose = false;
                                                callback(false);
                                            }
                                            break;
                                     }
                                    }
                                );
                            }
                            else
                            {
                                callback(false);
                            }
                        }, "outputProfile_edit_same_override");
                        break;

                    // Each error case below follows one pattern: log the code with the resource
                    // name, show the keyed message, and only when that message is dismissed close
                    // the progress dialog and report false.
                    case ResourceResult.NoRscFile:
                        Logger.Error(@"SaveOutputProfCreationParam failed by PatternNotExist : Name = {0}",
                            this._outputCreationModel.ResourceName);
                        string msgKey5 = "OutputCreationConfirmation_NoPattern";
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            outputCreationProgressFactory.AutoClose = true;
                            outputCreationProgressFactory.DialogView.Close();
                            outputCreationProgressFactory.AutoClose = false;
                            callback(false);
                        }, msgKey5, this._outputCreationModel.ResourceName);
                        break;

                    case ResourceResult.UnmatchPatch:
                        Logger.Error(@"SaveOutputProfCreationParam failed by UnmatchPatch : Name = {0}",
                             this._outputCreationModel.ResourceName);
                        string msgKey6 = "profile_import_unmatchPatch";
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            outputCreationProgressFactory.AutoClose = true;
                            outputCreationProgressFactory.DialogView.Close();
                            outputCreationProgressFactory.AutoClose = false;
                            callback(false);
                        }, msgKey6, this._outputCreationModel.ResourceName);
                        break;

                    case ResourceResult.RscModifyNG:
                        Logger.Error(@"SaveOutputProfCreationParam failed by RscModifyNG : Name = {0}",
                             this._outputCreationModel.ResourceName);
                        string msgKey7 = "jobRes_ResourceList_Modify_NG_Edit_Error";
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            outputCreationProgressFactory.AutoClose = true;
                            outputCreationProgressFactory.DialogView.Close();
                            outputCreationProgressFactory.AutoClose = false;
                            callback(false);
                        }, msgKey7, this._outputCreationModel.ResourceName);
                        break;

                    case ResourceResult.DiskFull:
                        Logger.Error(@"SaveOutputProfCreationParam failed by DiskFull : Name = {0}",
                            this._outputCreationModel.ResourceName);
                        string msgKey8 = "jobRes_ResourceList_DiskFull_Add_Error";
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            outputCreationProgressFactory.AutoClose = true;
                            outputCreationProgressFactory.DialogView.Close();
                            outputCreationProgressFactory.AutoClose = false;
                            callback(false);
                        }, msgKey8, this._outputCreationModel.ResourceName);
                        break;

                    // RscMaxEntry is handled only on the first attempt; during an overwrite retry
                    // it goes through the default branch.
                    case ResourceResult.RscMaxEntry:
                        Logger.Error(@"SaveOutputProfCreationParam failed by RscMaxEntry : Name = {0}",
                            this._outputCreationModel.ResourceName);
                        string msgKey9 = "jobRes_ResourceList_MaxEntry_Add_Error";
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            outputCreationProgressFactory.AutoClose = true;
                            outputCreationProgressFactory.DialogView.Close();
                            outputCreationProgressFactory.AutoClose = false;
                            callback(false);
                        }, msgKey9, this._outputCreationModel.ResourceName);
                        break;

                    default:
                        Logger.Error(@"SaveOutputProfCreationParam failed : Name = {0}",
                            this._outputCreationModel.ResourceName);
                        if (!CmsCommonErrCode.GetErrCodeMessage(serverResult, this._outputCreationModel.ResourceName))
                        {
                            string msgKey10 = "profile_new_error";
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                outputCreationProgressFactory.AutoClose = true;
                                outputCreationProgressFactory.DialogView.Close();
                                outputCreationProgressFactory.AutoClose = false;
                                callback(false);
                            }, msgKey10, this._outputCreationModel.ResourceName);
                        }
                        else
                        {
                            outputCreationProgressFactory.AutoClose = true;
                            outputCreationProgressFactory.DialogView.Close();
                            outputCreationProgressFactory.AutoClose = false;
                            callback(false);
                        }
                        break;
                }            
            });    
        }

        /// <summary>
        /// Translates the progress dialog's final status into a bool. A null status counts as
        /// failure, SUCCESS closes the dialog and reports true, and the other statuses report
        /// false.
        /// </summary>
        private void ProgressShow(OutputCreationProgressFactory outputCreationProgressFactory, Action<bool> completed)
        {
            outputCreationProgressFactory.ShowDialog((str, result) =>
            {
                // A null result shows the generic error, and the dialog is closed only after the
                // user dismisses it.
                if (result == null)
                {
                    Logger.Error(@"Create new profile Failed.");
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        outputCreationProgressFactory.DialogView.Close();
                        completed(false);
                    }, "profile_new_error");
                    return;
                }
                else
                {
                     if ((PROGRESS_STATUS)result== PROGRESS_STATUS.SUCCESS)
                    {
                        outputCreationProgressFactory.DialogView.Close();
                        completed(true);
                    }
                    else if ((PROGRESS_STATUS)result == PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL)
                    {
                        AsyncMessage.ShowInformationMessage(null, "deviceLinkProf_Create_Cancel");
                        completed(false);
                    }
                    else if ((PROGRESS_STATUS)result == PROGRESS_STATUS.CEP_RSC_ERR_RSC_MAXENTRY)
                    {
                         AsyncMessage.ShowInformationMessage(null, "jobRes_ResourceList_MaxEntry_Add_Error", _outputCreationModel.ResourceName);
                         completed(false);
                    }
                    else
                    {
                        Logger.Error("Create new profile Failed.");
                        // The status is cast to int for GetProcessErrCodeMessage. A false return
                        // adds the generic error message before closing; a true return closes at
                        // once.
                        if (!CmsCommonErrCode.GetProcessErrCodeMessage((int)result, this._outputCreationModel.ResourceName))
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                outputCreationProgressFactory.DialogView.Close();
                                completed(false);
                            }, "profile_new_error");
                        }
                        else
                        {
                            outputCreationProgressFactory.DialogView.Close();
                            completed(false);
                        }
                    }

                }    
            });
        }
    }
}
