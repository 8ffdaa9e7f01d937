/*
 * Backs a properties dialog for an RGB input profile in the currently selected resource set. Load
 * asks the server for the profile's properties and keeps the name and comment both as editable
 * values and as baselines. Apply checks the edited name and skips the server when nothing changed.
 * Otherwise UpdateRgbInputProfile builds the update request and UpdateRgbInputProfileInfo sends
 * it, turning each result code into a callback outcome. After the user answers Yes to an overwrite
 * or in-use prompt, it sends the request again with force set.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    #region RgbInputPropertiesModel
    public class RgbInputPropertiesModel : PropsDialogModel
    {
        #region Properties
        /// <summary>
        /// Must be set before Load or Apply: its Name is the lookup key, and its FileName is sent
        /// as Path on update.
        /// </summary>
        public ProFileItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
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
        #endregion


        #region Fields
        /// <summary>
        /// Exposed through SelectedItem.
        /// </summary>
        private ProFileItemModel _selectedItem;

        /// <summary>
        /// Name and comment exactly as loaded; sent as FromName, and as Name/Comment when those
        /// fields were left unedited.
        /// </summary>
        private string _oldName = string.Empty;
        private string _oldComment = string.Empty;

        /// <summary>
        /// Copies of the loaded name and comment; Apply and UpdateRgbInputProfile compare the
        /// current Name and Comment against these to tell edits apart.
        /// </summary>
        private string _displayName = string.Empty;
        private string _displayComment = string.Empty;

        private string _copyright = string.Empty;
        private string _description = string.Empty;
        private string _name = string.Empty;
        private string _comment = string.Empty;
        /// <summary>
        /// Supplied by the constructor and told the new name after a successful update.
        /// </summary>
        private RgbInputPropertiesFactory _factory;
        #endregion

        #region Constructors

        public RgbInputPropertiesModel(RgbInputPropertiesFactory factory)
        {
            this._factory = factory;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Fills the dialog fields from the server for the selected profile in the current resource
        /// set. A missing Name or Comment key leaves that field empty. completed(false) runs when
        /// the server result is not OK or the reply carries no item.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            PropDict request = new PropDict();
            request.Add("Name", SelectedItem.Name);
            // Scopes the lookup to the resource set currently selected in the shared resource set
            // list.
            request.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            ResourceProxy.GetRgbInputProperties(request, (result, resinfo) =>
            {
                if (ResourceResult.Result_OK == result)
                {
                    // A successful reply with no item completes false without showing any message,
                    // unlike the failure branch below.
                    if (null != resinfo.item)
                    {
                        string name = string.Empty;
                        string comment = string.Empty;

                        if (resinfo.Contains("Name"))
                        {
                            name = resinfo.Get<string>("Name");
                        }

                        if (resinfo.Contains("Comment"))
                        {
                            comment = resinfo.Get<string>("Comment");
                        }

                        Name = name;
                        // Each loaded value is stored three times: as the editable property, as
                        // the _old baseline and as the _display baseline.
                        _oldName = name;

                        Comment = comment;
                        _oldComment = comment;

                        _displayName = Name;

                        _displayComment = Comment;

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
                    Logger.Error("Get RGB input properties failed : Name = {0}", SelectedItem.Name);
                    AsyncMessage.ShowErrorMessage(null, "profile_getProps_error");
                    completed(false);
                }
            });
        }

        public override void Apply(Action<bool> completed)
        {
            // An empty name is rejected with a warning before any other check runs.
            if (string.Empty.Equals(Name))
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageKind.OK, "rgbInputProfile_edit_none_error");
                completed(false);
                return;
            }
            // If nothing was edited, the dialog succeeds without a server call: loaded "A"/"x"
            // with Name "A" and Comment "x" completes true straight away.
            if (_displayName.Equals(Name) && _displayComment.Equals(Comment))
            {
                completed(true);
                return;
            }

            // IsValid receives both Name and Comment; when it reports false this method completes
            // false and shows no message of its own.
            CmsCommonUtils.IsValid(Name, (result_data) =>
            {
                if (!result_data)
                {
                    completed(false);
                    return;
                }
                else
                {

                    string name = _displayName;
                    // The console log records the name as it was before the edit.
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.RGBProfile_Property_Apply, name);
                    // isUpdate is true for a comment-only edit (name unchanged) and false for a
                    // rename.
                    UpdateRgbInputProfile(_displayName.Equals(Name), completed);
                }
            }, Comment);
        }
        private void UpdateRgbInputProfile(bool isUpdate, Action<bool> callback)
        {
            PropDict request = new PropDict();

            // Example: loaded "A" and renamed to "B" gives Name=ToName="B" and FromName="A";
            // leaving the name unchanged gives Name=ToName="A".
            if (_displayName.Equals(Name))
            {
                // name
                request.Set("Name", _oldName);
                // new name
                request.Set("ToName", _oldName);
            }
            else
            {
                // overwrite name
                request.Set("Name", Name);
                // rename name
                request.Set("ToName", Name);
            }

            // from name
            request.Add("FromName", _oldName);
            // path
            request.Add("Path", SelectedItem.FileName);

            // IsCommentChanged tells the server whether the Comment value is new or just the
            // loaded one echoed back.
            if (_displayComment.Equals(Comment))
            {
                request.Set("Comment", _oldComment);
                request.Set("IsCommentChanged", false);
            }
            else
            {
                request.Set("Comment", Comment);
                request.Set("IsCommentChanged", true);
            }

            // updatetime
            request.Add("Updated", DateTime.Now.ToString());
            // ResourceSetName
            request.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // The first attempt always goes out with force false; a forced resend happens only
            // after the user confirms a prompt.
            UpdateRgbInputProfileInfo(false, isUpdate, Name, request, updateRet =>
            {
                callback(updateRet);
            });
        }

        /// <summary>
        /// The Name parameter hides the Name property inside this method, so the factory call uses
        /// this.Name explicitly.
        /// </summary>
        public void UpdateRgbInputProfileInfo(bool force, bool isUpdate, string Name, PropDict props,
            Action<bool> callback)
        {
            ResourceProxy.UpdateRgbInputProfile(force, isUpdate, Name, props, result =>
            {
                switch (result)
                {
                    // OK
                    case ResourceResult.Result_OK:
                        // The factory gets the dialog's current Name property; from
                        // UpdateRgbInputProfile this equals the Name argument.
                        _factory.SetFactoryProps(null, this.Name);
                        Logger.Debug("RGBProfile edit succeeded from {0}", Name);
                        callback(true);
                        break;
                    // OverWrite
                    case ResourceResult.Result_OverWrite_No:
                        // Yes sends the identical props again with force true and passes that
                        // result on; No completes false.
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                UpdateRgbInputProfileInfo(true, isUpdate, Name, props, updateRet =>
                                {
                                    callback(updateRet);
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, AsyncMessageKind.YesNo, "rgbInputProfile_edit_same_override");
                        break;
                    // File Exist in Use
                    case ResourceResult.Result_FileExistInUse:
                        // Handled like the overwrite case, but the prompt names the profile's
                        // loaded name.
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                UpdateRgbInputProfileInfo(true, isUpdate, Name, props, updateRet =>
                                {
                                    callback(updateRet);
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, AsyncMessageKind.YesNo, "profile_rename_using", _oldName);
                        break;
                    // The resource data is locked elsewhere: the error names the loaded profile
                    // and completes false.
                    case ResourceResult.Rscdat_LOCKED_BY_OTHER:
                        Logger.Error("RGBInputProfile edit failed by Other from {0}", _oldName);
                        AsyncMessage.ShowErrorMessage(null, "profile_rename_locked", _oldName);
                        callback(false);
                        break;
                    // other
                    case ResourceResult.Rscdat_AddEdit_NG_OTHER:
                        Logger.Error("RGBProfile edit failed by Other from {0}", _oldName);
                        AsyncMessage.ShowErrorMessage(null, "profile_edit_error");

                        callback(false);
                        break;
                    case ResourceResult.Rscdat_ModifyFd_NG_Edit:
                        Logger.Error("RGBProfile edit failed by Other from {0}", _oldName);
                        // callback(false) runs only when the error dialog returns OK; any other
                        // dialog result leaves the callback uncalled.
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", _oldName);
                        break;
                    // diskFull
                    case ResourceResult.Rscdat_ADD_NG_DISK_FULL:
                        Logger.Error("RGBProfile edit failed by Other from {0}", _oldName);
                        // Same pattern as the edit error above: completion waits on an OK from the
                        // disk-full dialog.
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", _oldName);
                        break;
                    // other
                    default:
                        // Any result code not listed above is logged and shown as a generic edit
                        // error, and completes false.
                        Logger.Error("RGBProfile edit failed by Other from {0}", _oldName);
                        AsyncMessage.ShowErrorMessage(null, "profile_edit_error");

                        callback(false);
                        break;
                }
            });
        }
        #endregion
    }
    #endregion
}
