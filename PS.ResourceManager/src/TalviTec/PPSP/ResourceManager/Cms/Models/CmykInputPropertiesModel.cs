/*
 * Loads the properties of one CMYK input profile from the print service into bindable fields, then
 * sends name and comment edits back to the service. Load sends the selected item's name, type and
 * the current resource set to ResourceProxy. On success it stores the loaded name and comment
 * three times: as the editable Name and Comment, as the old values that describe the stored
 * profile, and as the display baselines that Apply compares against. Apply stops early when the
 * name is empty or nothing was edited, asks CmsCommonUtils.IsValid about the new name, then calls
 * UpdateProfile, which builds the property set, and UpdateCmykInputProfile, which sends it and
 * handles each result code. SelectedItem must be set before Load or Apply runs, and Load must
 * succeed before Apply, because the baselines stay empty until then. Outcomes come back through
 * Action<bool> callbacks rather than return values.
 */
using System;
using System.Windows;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// CmykInputPropertiesModel is the model to display the properties of the CmykInput profile.
    /// </summary>
    public class CmykInputPropertiesModel : PropsDialogModel
    {
        #region private field

        /// <summary>
        /// Factory given to the constructor; after a successful update it receives
        /// SetFactoryProps(null, newName).
        /// </summary>
        private CmykInputPropertiesFactory _factory;

        /// <summary>
        /// Name as loaded from the service. It is sent as FromName, reused as Name and ToName when
        /// only the comment is edited, and shown in the error messages of UpdateCmykInputProfile.
        /// </summary>
        private string _oldName = string.Empty;

        /// <summary>
        /// Comment as loaded. It is resent as the Comment value when the comment was not edited, so
        /// a request flagged IsCommentChanged false still carries the stored text.
        /// </summary>
        private string _oldComment = string.Empty;

        /// <summary>
        /// Baseline for change detection: Apply and UpdateProfile compare Name against it to decide
        /// whether a rename happened. It is empty until Load succeeds.
        /// </summary>
        private string _displayName = string.Empty;

        /// <summary>
        /// Comment baseline, compared against Comment in Apply and UpdateProfile.
        /// </summary>
        private string _displayComment = string.Empty;

        /// <summary>
        /// The fields from here to _mesurementSource hold read-only display values filled by Load.
        /// The ICC branch sets only the first two, and the other branch sets only the rest.
        /// </summary>
        private string _copyright = string.Empty;

        private string _description = string.Empty;

        private string _createdDate = string.Empty;

        private string _numOfPatch = string.Empty;

        private string _colorSpaceStrings = string.Empty;

        private string _instrumentation = string.Empty;

        private string _illuminant = string.Empty;

        private string _obserberAngle = string.Empty;

        private string _mesurementSource = string.Empty;

        /// <summary>
        /// Editable name bound to the dialog; Apply rejects it when it is the empty string.
        /// </summary>
        private string _name = string.Empty;

        private string _comment = string.Empty;
        #endregion

        #region property

        /// <summary>
        /// Gets or sets SelectedItem
        /// </summary>
        public ProFileItemModel SelectedItem { get; set; }

        /// <summary>
        /// Gets or sets Copyright
        /// </summary>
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

        /// <summary>
        /// Gets or sets Description
        /// </summary>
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

        /// <summary>
        /// Gets or sets CreatedDate
        /// </summary>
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

        /// <summary>
        /// Gets or sets NumOfPatch
        /// </summary>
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

        /// <summary>
        /// Gets or sets ColorSpaceStrings
        /// </summary>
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

        /// <summary>
        /// Gets or sets Instrumentation
        /// </summary>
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

        /// <summary>
        /// Gets or sets Illuminant
        /// </summary>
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

        /// <summary>
        /// Gets or sets ObserberAngle
        /// </summary>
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

        /// <summary>
        /// Gets or sets MesurementSource
        /// </summary>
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

        /// <summary>
        /// Gets or sets IccShow
        /// </summary>
        public Visibility IccShow { get; set; }

        /// <summary>
        /// Gets or sets MesShow
        /// </summary>
        public Visibility MesShow { get; set; }

        /// <summary>
        /// Gets or sets Name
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

        /// <summary>
        /// Gets or sets Comment
        /// </summary>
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

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="CmykInputPropertiesModel"/> class.
        /// </summary>
        /// <param name="factory"><see cref="CmykInputPropertiesFactory"/></param>
        public CmykInputPropertiesModel(CmykInputPropertiesFactory factory)
        {
            // The factory is only kept here; it is first used after a successful update.
            this._factory = factory;
        }

        /// <summary>
        /// Load the CmykInput properties value
        /// </summary>
        /// <param name="completed">When complete call this action</param>
        public override void Load(Action<bool> completed)
        {
            // Set the get object value.
            PropDict dict = new PropDict();
            // The request identifies the profile by the selected item's name and type within the
            // currently selected resource set.
            dict.Add<string>("Name", SelectedItem.Name);
            dict.Add<string>("Type", SelectedItem.Type);
            dict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // Call proxy interface to get the properties value.
            ResourceProxy.GetCmykInputProperties(
                dict,
                (result, resinfo) =>
                {
                    // Get the response from Proxy and set the value to the Model properties.
                    if (result == ResourceResult.OK)
                    {
                        // A successful result with no item still reports success; in that case
                        // every field keeps its previous value.
                        if (resinfo.item != null)
                        {
                            // Missing Name or Comment keys fall back to empty strings instead of
                            // failing the load.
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
                            Comment = comment;
                            
                            // The same loaded values seed both the old values, which describe the
                            // stored profile, and the display baselines, which Apply uses to
                            // detect edits. Only Name and Comment are changed by the user
                            // afterwards.
                            _oldName = name;
                            _oldComment = comment;
                        
                            _displayName = Name;
                            _displayComment = Comment;

                            // The type string is compared with the name of the ICC enum member.
                            // Any other type, including one that differs only in letter case,
                            // takes the measurement branch.
                            if (CmykProfileType.ICC.ToString().Equals(SelectedItem.Type))
                            {
                                // After a load, exactly one of the two panels is visible.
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
                                // The patch count arrives as an unsigned 16-bit value and is
                                // turned into text for display, so 24 becomes "24".
                                ushort uNumOfPatch = resinfo.Get<ushort>("NumOfPatch");
                                NumOfPatch = uNumOfPatch.ToString();
                                ColorSpaceStrings = resinfo.Get<string>("ColorSpaceStrings");
                                Instrumentation = resinfo.Get<string>("Instrumentation");
                                Illuminant = resinfo.Get<string>("Illuminant");
                                ObserberAngle = resinfo.Get<string>("ObserberAngle");
                                MesurementSource = resinfo.Get<string>("MesurementSource");
                            }
                        }

                        completed(true);
                    }
                    else
                    {
                        // On any non-OK result the user sees a generic error and the caller gets
                        // false; no fields are changed.
                        Logger.Error("Get Cmyk input properties failed : Name = {0}", SelectedItem.Name);
                        AsyncMessage.ShowErrorMessage(null, "profile_getProps_error");

                        completed(false);
                    }
                });
        }

        #region IResourceProps

        /// <summary>
        /// Apply modification
        /// </summary>
        /// <param name="completed">When complete call this action</param>
        public override void Apply(Action<bool> completed)
        {
            // Check the profile name valid
            if (string.Empty.Equals(Name))
            {
                // An empty name is rejected before any service call. Only the exact empty string
                // is caught here.
                AsyncMessage.ShowWarningMessage(null, AsyncMessageIcon.Warning, "cmykInputProfile_edit_none_error");
                completed(false);
                return;
            }

            // If nothing was edited since Load, Apply reports success without contacting the
            // service.
            if (_displayName.Equals(Name) && _displayComment.Equals(Comment))
            {
                completed(true);
                return;
            }

            // The name, and the comment passed as the last argument, go to CmsCommonUtils.IsValid.
            // Its boolean decides whether the update proceeds, and a false result ends Apply with
            // false.
            CmsCommonUtils.IsValid(Name, 
                (result_data) => 
                {
                    if (result_data)
                    {
                        // The log entry uses the name shown at load time, not the edited one.
                        string displayName = _displayName;

                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ResourceEditEnd, displayName);

                        // isUpdate is true when the name is unchanged, that is, when only the
                        // comment was edited.
                        UpdateProfile(
                            _displayName.Equals(Name), 
                            (updateRet) =>
                            {
                                completed(updateRet);
                            });
                    }
                    else
                    {
                        completed(false);
                    }
                },
                Comment);
        }

        #endregion

        #region method

        /// <summary>
        /// Update modification to service
        /// </summary>
        /// <param name="force">if true then overwrite into service</param>
        /// <param name="isUpdate">if true then change the list display</param>
        /// <param name="Name">The CmykInput name</param>
        /// <param name="props">The properties value</param>
        /// <param name="callback">When complete call this action</param>
        public void UpdateCmykInputProfile(bool force, bool isUpdate, string Name, PropDict props, Action<bool> callback)
        {
            // force starts false when called from UpdateProfile. The EXIST and ON_USE branches
            // call this method again with force true once the user confirms.
            ResourceProxy.UpdateCmykInputProfile(force, isUpdate, Name, props, (result) =>
                {
                    switch (result)
                    {
                        case ResourceResult.OK: // Modify PS CmykInput SUCCESS
                            // On success the factory is given the new name before the caller is
                            // told.
                            _factory.SetFactoryProps(null, Name);

                            Logger.Debug("CmykInputProfile edit succeeded from {0}", Name);
                            callback(true);
                            break;

                        case ResourceResult.EXIST: // The CmykInput was exist in the printer
                            // A profile with the target name already exists, so the user is asked
                            // whether to overwrite. OK resends with force true; any other answer
                            // ends with false.
                            AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        UpdateCmykInputProfile(true, isUpdate, Name, props, (updateRet) => { callback(updateRet); });
                                    }
                                    else
                                    {
                                        callback(false);
                                    }
                                },
                                AsyncMessageIcon.Question, "cmykInputProfile_edit_same_override");
                            break;

                        case ResourceResult.ON_USE:
                            // The profile is in use: the same confirm-and-force flow as EXIST
                            // follows, with the message naming the loaded name.
                            AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        UpdateCmykInputProfile(true, isUpdate, Name, props, (updateRet) => { callback(updateRet); });
                                    }
                                    else
                                    {
                                        callback(false);
                                    }
                                },
                                AsyncMessageIcon.Question, "profile_rename_using", _oldName);
                            break;

                        case ResourceResult.LOCKED:
                            // Locked: the failure is logged and reported, with no retry.
                            Logger.Error("CmykInputProfile edit failed by Other from {0}", _oldName);
                            AsyncMessage.ShowErrorMessage(null, "profile_rename_locked", _oldName);
                            callback(false);
                            break;

                        case ResourceResult.CAN_NOT_MODIFY:
                            Logger.Error("CmykInputProfile edit failed by Other from {0}", _oldName);
                            // Here the caller gets false from inside the message box handler, and
                            // only when the handler's result is None.
                            AsyncMessage.ShowErrorMessage(
                                (sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.None)
                                    {
                                        callback(false);
                                    }
                                }, "jobRes_ResourceList_Modify_NG_Edit_Error", _oldName);
                            break;

                        case ResourceResult.DISK_FULL:
                            Logger.Error("CmykInputProfile edit failed by Other from {0}", _oldName);
                            // A full disk is reported the same way as CAN_NOT_MODIFY.
                            AsyncMessage.ShowErrorMessage(
                                (sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.None)
                                    {
                                        callback(false);
                                    }
                                }, "jobRes_ResourceList_DiskFull_Add_Error", _oldName);
                            break;

                        default:
                            // Any other result code gets a generic edit error and false.
                            Logger.Error("CmykInputProfile edit failed by Other from {0}", _oldName);
                            AsyncMessage.ShowErrorMessage(null, "profile_edit_error");
                            callback(false);
                            break;
                    }
                });
        }

        /// <summary>
        /// Build the modified properties and send them to service
        /// </summary>
        /// <param name="isUpdate">if true then change the list display</param>
        /// <param name="callback">When complete call this action</param>
        private void UpdateProfile(bool isUpdate, Action<bool> callback)
        {
            // Example: loaded name "A" renamed to "B" gives Name and ToName "B" with FromName "A".
            // A comment-only edit keeps Name, ToName and FromName all "A".
            PropDict props = new PropDict();
            // _displayName equals _oldName after Load, so an unchanged name resends the stored
            // one.
            if (_displayName.Equals(Name))
            {
                props.Set<string>("Name", _oldName);
                props.Set<string>("ToName", _oldName);
            }
            else
            {
                props.Set<string>("Name", Name);
                props.Set<string>("ToName", Name);
            }

            props.Add<string>("FromName", _oldName);
            props.Add<string>("Path", SelectedItem.FileName);

            // An unchanged comment still sends the stored text, together with IsCommentChanged
            // false.
            if (_displayComment.Equals(Comment))
            {
                props.Set<string>("Comment", _oldComment);
                props.Set<bool>("IsCommentChanged", false);
            }
            else
            {
                props.Set<string>("Comment", Comment);
                props.Set<bool>("IsCommentChanged", true);
            }

            // The timestamp text comes from DateTime.Now in the current culture's default format.
            props.Add<string>("Updated", DateTime.Now.ToString());
            props.Add<string>("Type", SelectedItem.Type);
            props.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // The first attempt is not forced. Conflicts come back as EXIST or ON_USE and are
            // resolved in UpdateCmykInputProfile.
            UpdateCmykInputProfile(
                false,
                isUpdate,
                Name,
                props,
                (updateRet) =>
                {
                    callback(updateRet);
                });
        }
        #endregion
    }
}
