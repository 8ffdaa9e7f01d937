/*
 * Loads the editable properties of an RGB input profile from the resource service and writes edits
 * to its name and comment back. Load requests the selected item's properties within the currently
 * selected resource set. It fills Name and Comment and records the loaded values in the _old and
 * _display fields. Apply compares the current Name and Comment against those recorded values to
 * skip unchanged edits. It validates, logs, then hands off to UpdateRgbInputProfile, which builds
 * the request that UpdateRgbInputProfileInfo sends. SelectedItem must be set and Load must have
 * succeeded before Apply, since the update request is built from the loaded values.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using System;
using System.ComponentModel;
using System.Linq;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class RgbInputPropertiesModel : PropsDialogModel
    {
        /// <summary>
        /// Told to refresh its props with the current Name after the service accepts an update.
        /// </summary>
        private RgbInputPropertiesFactory _factory;

        /// <summary>
        /// Must be set before Load or Apply: Load reads its Name, and the update request reads its
        /// FileName as the profile path.
        /// </summary>
        private ProFileItemModel _selectedItem;
        public ProFileItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        /// <summary>
        /// _oldName and _oldComment are what the service gets back as the unchanged values and the
        /// FromName source. _displayName and _displayComment are the baseline that Apply and
        /// UpdateRgbInputProfile compare against to detect edits. Both pairs get the same loaded
        /// values in Load.
        /// </summary>
        private string _oldName = string.Empty;
        private string _oldComment = string.Empty;
        private string _displayName = string.Empty;
        private string _displayComment = string.Empty;

        private string _copyright = string.Empty;
        public string Copyright
        {
            get { return _copyright; }
            set { _copyright = value; }
        }

        private string _description = string.Empty;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        private string _name = string.Empty;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _comment = string.Empty;
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        /// <summary>
        /// Create RgbInputPropertiesModel
        /// </summary>
        public RgbInputPropertiesModel(RgbInputPropertiesFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// override Load Profile
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Get base of RgbInputProfile Props
            var getRgbInputProperties = new PropDict();
            // The lookup is keyed by the profile's name plus the resource set currently selected
            // in the shared ResourceSetInfo.
            getRgbInputProperties.Add("Name", SelectedItem.Name);

            ResourceSetInfo resourceSetInfo = ResourceSetInfo.Current;
            getRgbInputProperties.Add("RsName", resourceSetInfo.RscSetList.SelectedResourceSet);

            ResourceProxy.GetRgbInputProperties(getRgbInputProperties, (result, resinfo) =>
            {
                if (result == ResourceResult.OK)
                {
                    // When the call succeeds but returns no item, completed reports failure.
                    if (resinfo.item != null)
                    {
                        string strName = string.Empty;
                        string strComment = string.Empty;

                        // A reply without Name or Comment leaves that value empty; an empty Name
                        // is later refused by Apply's first check.
                        if (resinfo.Contains("Name"))
                        {
                            strName = resinfo.Get<string>("Name");
                        }
                        if (resinfo.Contains("Comment"))
                        {
                            strComment = resinfo.Get<string>("Comment");
                        }

                        Name = strName;
                        _oldName = strName;
                        Comment = strComment;
                        _oldComment = strComment;
                        _displayName = Name;
                        _displayComment = Comment;

                        // Unlike Name and Comment, these two are read without a Contains check.
                        Copyright = resinfo.Get<string>("Copyright");
                        Description = resinfo.Get<string>("Description");
                        completed(true);
                    }
                    else
                    {
                        completed(false);
                    }
                }
                else
                {
                    // Any non-OK result is logged with the requested name, and a localized error
                    // is shown before reporting failure.
                    Logger.Error("Get RGB input properties failed : Name = {0}", SelectedItem.Name);
                    AsyncMessage.ShowErrorMessage(null, "profile_getProps_error");
                    completed(false);
                }
            });
        }

        public override void Apply(Action<bool> completed)
        {
            // An empty name is refused before any validation or service call.
            if (string.Empty.Equals(Name))
            {
                AsyncMessage.ShowWarningMessageOK(null, "rgbInputProfile_edit_none_error");
                completed(false);
                return;
            }

            // Nothing edited since Load counts as success without contacting the service.
            if (_displayName.Equals(Name) && _displayComment.Equals(Comment))
            {
                completed(true);
                return;
            }

            // Validation receives both the new name and the comment; a false result ends Apply
            // with failure and no log entry.
            CmsCommonUtils.IsValid(Name, (result_data) =>
            {
                if (!result_data)
                {
                    completed(false);
                    return;
                }

                // The console log records the name as it was before this edit.
                var message = _displayName;

                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ResManEditProfileRGBInput, message);

                // isUpdate is true when only the comment may have changed, and false when the
                // profile is being renamed.
                UpdateRgbInputProfile(_displayName.Equals(Name), completed);
            }, Comment);
        }

        private void UpdateRgbInputProfile(bool isUpdate, Action<bool> callback)
        {
            var props = new PropDict();
            // For an unchanged name, both Name and ToName carry the loaded name; otherwise both
            // carry the new one, and FromName is always the loaded name. Example: loaded "A"
            // renamed to "B" gives Name=ToName="B", FromName="A".
            if (_displayName.Equals(Name))
            {
                props.Set("Name", _oldName);
                props.Set("ToName", _oldName);
            }
            else
            {
                props.Set("Name", Name);
                props.Set("ToName", Name);
            }
            props.Add("FromName", _oldName);
            props.Add("Path", SelectedItem.FileName);
            // IsCommentChanged tells the service whether Comment holds a new value or just repeats
            // the loaded one.
            if (_displayComment.Equals(Comment))
            {
                props.Set("Comment", _oldComment);
                props.Set("IsCommentChanged", false);
            }
            else
            {
                props.Set("Comment", Comment);
                props.Set("IsCommentChanged", true);
            }
            // Timestamp of the edit in local time, using the current culture's default format.
            props.Add("Updated", DateTime.Now.ToString());

            ResourceSetInfo resourceSetInfo = ResourceSetInfo.Current;
            props.Add("RsName", resourceSetInfo.RscSetList.SelectedResourceSet);

            // The first attempt is never forced; forcing only happens after the user confirms a
            // conflict inside UpdateRgbInputProfileInfo.
            UpdateRgbInputProfileInfo(false, isUpdate, Name, props, (updateRet) =>
            {
                callback(updateRet);
            });
        }

        /// <summary>
        /// Sends the update and maps each result to a message and a boolean callback. On RscExist
        /// or RscUsing, a Yes answer calls this method again with the same props and force set to
        /// true. The parameter Name hides the property, but UpdateRgbInputProfile passes the
        /// property's value, so both match.
        /// </summary>
        public void UpdateRgbInputProfileInfo(bool force, bool isUpdate, string Name, PropDict props, Action<bool> callback)
        {
            ResourceProxy.UpdateRgbInputProfile(force, isUpdate, Name, props, (result) =>
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        // The factory is refreshed before the caller is told of success.
                        _factory.SetFactoryProps(null, this.Name);
                        Logger.Debug("RGBProfile edit succeeded from {0}", Name);
                        callback(true);
                        break;

                    // The target name already exists; Yes resends the request with force, and No
                    // reports failure.
                    case ResourceResult.RscExist:
                        AsyncMessage.ShowWarningMessageYN((sender, e) =>
                        {
                            // Select Yes
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                UpdateRgbInputProfileInfo(true, isUpdate, Name, props, (updateRet) =>
                                {
                                    callback(updateRet);
                                });
                            }
                            // Select No
                            else
                            {
                                callback(false);
                            }
                        }, "rgbInputProfile_edit_same_override");
                        break;

                    // The profile is in use; the prompt names the loaded profile, and Yes forces
                    // the update the same way.
                    case ResourceResult.RscUsing:
                        AsyncMessage.ShowWarningMessageYN((sender, e) =>
                        {
                            // Select Yes
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                UpdateRgbInputProfileInfo(true, isUpdate, Name, props, (updateRet) =>
                                {
                                    callback(updateRet);
                                });
                            }
                            // Select No
                            else
                            {
                                callback(false);
                            }
                        }, "profile_rename_using", _oldName);
                        break;

                    case ResourceResult.RscLocked:
                        Logger.Error("RGBInputProfile edit failed by Other from {0}", _oldName);
                        AsyncMessage.ShowWarningMessageOK(null, "profile_edit_locked", _oldName);
                        callback(false);
                        break;

                    case ResourceResult.NoAccess:
                        Logger.Error("RGBProfile edit failed by Other from {0}", _oldName);
                        AsyncMessage.ShowErrorMessage(null, "profile_edit_error");
                        callback(false);
                        break;

                    // Here and for DiskFull, the callback runs only when the message is closed
                    // with an OK result.
                    case ResourceResult.DestAccessDenied:
                        Logger.Error("RGBProfile edit failed by Other from {0}", _oldName);
                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                        {
                            // Select OK
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "profile_Modify_NG_Edit_Error", _oldName);
                        break;

                    case ResourceResult.DiskFull:
                        Logger.Error("RGBProfile edit failed by Other from {0}", _oldName);
                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                        {
                            // Select OK
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "profile_DiskFull_Add_Error", _oldName);
                        break;

                    // Any other result is treated as a generic edit error.
                    default:
                        Logger.Error("RGBProfile edit failed by Other from {0}", _oldName);
                        AsyncMessage.ShowErrorMessage(null, "profile_edit_error");
                        callback(false);
                        break;
                }
            });
        }
    }
}
