/*
 * Backs the properties dialog for one CMYK input profile. Load asks the resource service for the
 * profile's properties and fills the display fields, picking ICC or measurement fields by the
 * selected item's type. Apply checks the edited name and comment and skips the service when
 * neither changed. Otherwise UpdateProfile builds the request and UpdateCmykInputProfile sends it,
 * turning each service result into a message or a forced retry. SelectedItem must be set before
 * either call, and Load must run before Apply because it records the baseline name and comment
 * that Apply compares against.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class CmykInputPropertiesModel : PropsDialogModel
    {
        /// <summary>
        /// The factory is told the profile's name after a successful update.
        /// </summary>
        private CmykInputPropertiesFactory _factory;

        private ProFileItemModel _selectedItem;

        /// <summary>
        /// These hold the name and comment exactly as the service returned them. UpdateProfile
        /// sends them as FromName and as the unchanged values, and the error messages show the old
        /// name.
        /// </summary>
        private string _oldName = string.Empty;

        private string _oldComment = string.Empty;

        /// <summary>
        /// Baseline copies of the loaded name and comment. Apply and UpdateProfile compare the
        /// edited Name and Comment against them to detect edits.
        /// </summary>
        private string _displayName = string.Empty;

        private string _displayComment = string.Empty;

        private string _copyright = string.Empty;

        private string _description = string.Empty;

        private string _createdDate = string.Empty;

        private string _numOfPatch = string.Empty;

        private string _colorSpaceStrings = string.Empty;

        private string _instrumentation = string.Empty;

        private string _illuminant = string.Empty;

        private string _obserberAngle = string.Empty;

        private string _mesurementSource = string.Empty;

        private string _name = string.Empty;

        private string _comment = string.Empty;

        /// <summary>
        /// Load sets exactly one of IccShow and MesShow to Visible and the other to Collapsed, so
        /// only one group of fields is shown.
        /// </summary>
        private Visibility _iccShow;

        private Visibility _mesShow;

        /// <summary>
        /// Load reads Name and Type from this item, and UpdateProfile also reads FileName and
        /// ModifyFlag, so it must not be null when those run.
        /// </summary>
        public ProFileItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                _selectedItem = value;
            }
        }

        public string Copyright
        {
            get
            {
                return _copyright;
            }
            set
            {
                _copyright = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public string CreatedDate
        {
            get
            {
                return _createdDate;
            }
            set
            {
                _createdDate = value;
            }
        }

        public string NumOfPatch
        {
            get
            {
                return _numOfPatch;
            }
            set
            {
                _numOfPatch = value;
            }
        }

        public string ColorSpaceStrings
        {
            get
            {
                return _colorSpaceStrings;
            }
            set
            {
                _colorSpaceStrings = value;
            }
        }

        public string Instrumentation
        {
            get
            {
                return _instrumentation;
            }
            set
            {
                _instrumentation = value;
            }
        }

        public string Illuminant
        {
            get
            {
                return _illuminant;
            }
            set
            {
                _illuminant = value;
            }
        }

        public string ObserberAngle
        {
            get
            {
                return _obserberAngle;
            }
            set
            {
                _obserberAngle = value;
            }
        }

        public string MesurementSource
        {
            get
            {
                return _mesurementSource;
            }
            set
            {
                _mesurementSource = value;
            }
        }

        public Visibility IccShow
        {
            get
            {
                return _iccShow;
            }
            set
            {
                _iccShow = value;
            }
        }

        public Visibility MesShow
        {
            get
            {
                return _mesShow;
            }
            set
            {
                _mesShow = value;
            }
        }

        /// <summary>
        /// This is the name being edited. It starts as the loaded name and is compared against
        /// _displayName to tell a rename from a comment-only edit.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
            }
        }

        /// <summary>
        /// The factory is kept so that a successful update can report the new name to it.
        /// </summary>
        public CmykInputPropertiesModel(CmykInputPropertiesFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// The request is asynchronous, and completed receives true when the service answers OK and
        /// false otherwise.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // The profile is identified by its name and type within the currently selected
            // resource set.
            PropDict propDict = new PropDict();
            propDict.Add("Name", SelectedItem.Name);
            propDict.Add("Type", SelectedItem.Type);
            propDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            ResourceProxy.GetCmykInputProperties(propDict, delegate(ResourceResult result, PropDict resinfo)
            {
                if (result == ResourceResult.OK)
                {
                    // If the reply carries no item, the fields keep their previous values, but
                    // completed(true) is still reported.
                    if (resinfo.item != null)
                    {
                        string name = string.Empty;
                        string comment = string.Empty;
                        // A missing Name or Comment key leaves that value as an empty string
                        // rather than failing.
                        if (resinfo.Contains("Name"))
                        {
                            name = resinfo.Get<string>("Name");
                        }
                        if (resinfo.Contains("Comment"))
                        {
                            comment = resinfo.Get<string>("Comment");
                        }
                        Name = name;
                        Comment = comment;
                        // These assignments set both baselines to the loaded values, so right
                        // after Load nothing counts as edited.
                        _oldName = name;
                        _oldComment = comment;
                        _displayName = Name;
                        _displayComment = Comment;
                        // The type is compared as a string against the enum member's name. Any
                        // other type, not only a measurement type, takes the measurement branch.
                        if (CmykProfileType.ICC.ToString().Equals(SelectedItem.Type))
                        {
                            IccShow = Visibility.Visible;
                            MesShow = Visibility.Collapsed;
                            Copyright = resinfo.Get<string>("Copyright");
                            Description = resinfo.Get<string>("Description");
                        }
                        else
                        {
                            IccShow = Visibility.Collapsed;
                            MesShow = Visibility.Visible;
                            CreatedDate = resinfo.Get<string>("CreatedDate");
                            // The patch count arrives as a ushort and is kept as text, so 1617
                            // becomes "1617".
                            ushort v = resinfo.Get<ushort>("NumOfPatch");
                            NumOfPatch = v.ToString();
                            ColorSpaceStrings = resinfo.Get<string>("ColorSpaceStrings");
                            Instrumentation = resinfo.Get<string>("Instrumentation");
                            Illuminant = resinfo.Get<string>("Illuminant");
                            ObserberAngle = resinfo.Get<string>("ObserberAngle");
                            MesurementSource = resinfo.Get<string>("MesurementSource");
                        }
                    }
                    completed(obj: true);
                }
                else
                {
                    // On failure the error is logged and shown to the user before
                    // completed(false).
                    Logger.Error("Get Cmyk input properties failed : Name = {0}", SelectedItem.Name);
                    AsyncMessage.ShowErrorMessage(null, "profile_getProps_error");
                    completed(obj: false);
                }
            });
        }

        /// <summary>
        /// Apply validates and, only if something changed, starts the update. It reports through
        /// completed rather than a return value.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // An empty name is rejected with a warning before any validation or service call.
            if (string.Empty.Equals(Name))
            {
                AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_edit_none_error");
                completed(obj: false);
                return;
            }
            // If nothing changed there is no service call. For example, a profile loaded as
            // "Proof" with comment "x" and left as "Proof"/"x" completes with true at once.
            if (_displayName.Equals(Name) && _displayComment.Equals(Comment))
            {
                completed(obj: true);
                return;
            }
            // The name and comment are checked together. A false result ends with completed(false)
            // and no message from this method.
            CmsCommonUtils.IsValid(Name, delegate (bool result_data)
            {
                if (!result_data)
                {
                    completed(obj: false);
                }
                else
                {
                    // The console log records the profile under its name before the edit, not
                    // under the new name.
                    string arg = _displayName;
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.updateCMYKInput, arg);
                    // isUpdate is true when the name is unchanged, meaning only the comment was
                    // edited, and false when the profile is being renamed.
                    UpdateProfile(_displayName.Equals(Name), delegate(bool updateRet)
                    {
                        completed(updateRet);
                    });
                }
            }, Comment);
        }

        /// <summary>
        /// The Name parameter hides the Name property, so every use of Name in this method refers
        /// to the argument. props is passed unchanged to each retry.
        /// </summary>
        public void UpdateCmykInputProfile(bool force, bool isUpdate, string Name, PropDict props, Action<bool> callback)
        {
            ResourceProxy.UpdateCmykInputProfile(force, isUpdate, Name, props, delegate (ResourceResult result)
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        {
                            // The factory receives the name that was sent, which is the new name
                            // after a rename.
                            _factory.SetFactoryProps(null, Name);
                            Logger.Debug("CmykInputProfile edit succeeded from {0}", Name);
                            callback(obj: true);
                            break;
                        }
                    // For an overwrite conflict the user is asked to confirm. Yes resends the same
                    // request with force set, and No reports false. Each retry is a new call, so
                    // another conflict prompts again.
                    case ResourceResult.OVERWRITE:
                        {
                            AsyncMessage.ShowWarningMessageYN(delegate (object sender, AsyncMessageNotifyEventArgs e)
                            {
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    UpdateCmykInputProfile(force: true, isUpdate, Name, props, delegate (bool updateRet)
                                    {
                                        callback(updateRet);
                                    });
                                }
                                else
                                {
                                    callback(obj: false);
                                }
                            }, "cmykInputProfile_edit_same_override");
                            break;
                        }
                    // For a profile that is in use, the same confirm-and-force flow applies, with
                    // a message that names the old profile name.
                    case ResourceResult.RscUsing:
                        AsyncMessage.ShowWarningMessageYN(delegate (object sender, AsyncMessageNotifyEventArgs e)
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                UpdateCmykInputProfile(force: true, isUpdate, Name, props, delegate (bool updateRet)
                                {
                                    callback(updateRet);
                                });
                            }
                            else
                            {
                                callback(obj: false);
                            }
                        }, "profile_rename_using", _oldName);
                        break;
                    // A locked profile cannot be edited. The user is told and false is reported at
                    // once.
                    case ResourceResult.RscLocked:
                        Logger.Error("CmykInputProfile edit failed by Other from {0}", _oldName);
                        AsyncMessage.ShowWarningMessageOK(null, "profile_edit_locked", _oldName);
                        callback(obj: false);
                        break;
                    // The message names the old profile unless the request's ModifyFlag is true,
                    // in which case it names the new one.
                    case ResourceResult.RscModifyNG:
                        {
                            string s = _oldName;
                            if (props.Contains("ModifyFlag") && props.Get<bool>("ModifyFlag"))
                            {
                                s = Name;
                            }
                            Logger.Error("CmykInputProfile edit failed by Other from {0}", _oldName);
                            // The callback runs only once the user dismisses the message with OK.
                            AsyncMessage.ShowWarningMessageOK(delegate (object sender, AsyncMessageNotifyEventArgs e)
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    callback(obj: false);
                                }
                            }, "profile_Modify_NG_Edit_Error", s);
                            break;
                        }
                    // This case also reports false only after the user acknowledges the message
                    // with OK.
                    case ResourceResult.PATH_TOO_LONG:
                        {
                            Logger.Error("CmykInputProfile edit failed by Other from {0}", _oldName);
                            AsyncMessage.ShowWarningMessageOK(delegate (object sender, AsyncMessageNotifyEventArgs e)
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    callback(obj: false);
                                }
                            }, "profile_DiskFull_Add_Error", _oldName);
                            break;
                        }
                    // Any other result is logged, shown as a generic edit error and reported as
                    // false.
                    default:
                        Logger.Error("CmykInputProfile edit failed by Other from {0}", _oldName);
                        AsyncMessage.ShowErrorMessage(null, "profile_edit_error");
                        callback(obj: false);
                        break;
                }
            });
        }

        /// <summary>
        /// This method builds the update request from the baselines and the edited values, then
        /// sends it without force.
        /// </summary>
        private void UpdateProfile(bool isUpdate, Action<bool> callback)
        {
            PropDict propDict = new PropDict();
            // If the name is unchanged, the old name is sent as both Name and ToName. Otherwise
            // the new name is. For example, editing "Proof" to "Proof2" sends Name=ToName="Proof2"
            // and FromName="Proof".
            if (_displayName.Equals(Name))
            {
                propDict.Set("Name", _oldName);
                propDict.Set("ToName", _oldName);
            }
            else
            {
                propDict.Set("Name", Name);
                propDict.Set("ToName", Name);
            }
            propDict.Add("FromName", _oldName);
            propDict.Add("Path", SelectedItem.FileName);
            // An unchanged comment sends the loaded comment with IsCommentChanged false. An edited
            // comment sends the new text with the flag true.
            if (_displayComment.Equals(Comment))
            {
                propDict.Set("Comment", _oldComment);
                propDict.Set("IsCommentChanged", false);
            }
            else
            {
                propDict.Set("Comment", Comment);
                propDict.Set("IsCommentChanged", true);
            }
            // The update time is the local time formatted with the current culture's default
            // format.
            propDict.Add("Updated", DateTime.Now.ToString());
            // UpdateCmykInputProfile later reads ModifyFlag to decide which name a modify-failure
            // message shows.
            propDict.Add("ModifyFlag", SelectedItem.ModifyFlag);
            propDict.Add("Type", SelectedItem.Type);
            propDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // The first attempt always goes out with force false. Only a confirmed conflict in
            // UpdateCmykInputProfile resends it with force true.
            UpdateCmykInputProfile(force: false, isUpdate, Name, propDict, delegate (bool updateRet)
            {
                callback(updateRet);
            });
        }
    }
}
