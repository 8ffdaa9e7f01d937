/*
 * Backs a dialog that saves a chosen device link profile under a new name and comment, either as a
 * copy or as an overwrite of itself. Apply rejects an empty name and checks the name through
 * CmsCommonUtils.IsValid. If the name equals the selected item's name, it asks the user to confirm
 * and calls UpdateProfile; otherwise it calls CopyProfile. Both methods send a PropDict to
 * ResourceProxy and, on OK, write the name and comment back into SelectedItem before asking
 * ParentModel to save. SelectedItem and ParentModel are dereferenced without checks, so both must
 * be set before Apply runs.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model class for device link profile copy dialog.
    /// </summary>
    public class DeviceLinkProfileCopyModel : PropsDialogModel
    {
        /// <summary>
        /// Keys of the PropDict entries that UpdateProfile and CopyProfile pass to ResourceProxy.
        /// </summary>
        private const string NAME = "Name";
        private const string COMMENT = "Comment";
        private const string FROMCOMMENT = "FromComment";
        private const string TYPE = "Type";
        private const string UPDATED = "Updated";
        private const string FROMNAME = "FromName";
        private const string TONAME = "ToName";
        private const string FILENAME = "FileName";
        private const string PATH = "Path";

        /// <summary>
        /// The source profile. Apply, UpdateProfile and CopyProfile read its Name, Comment and
        /// Type, and a successful save writes the new name and comment back into it.
        /// </summary>
        private DeviceLinkProfileItemModel _selectedItem;

        private DeviceLinkProfileAdjustFactory _parentfactory;

        /// <summary>
        /// Apply reads its IsDefaultflg before an overwrite. After a successful copy or update,
        /// SetAtSaveApply and then SaveForCopyDeviceLink are called on it, and that save supplies
        /// the final result.
        /// </summary>
        private DeviceLinkProfileAdjustModel _parentModel;

        /// <summary>
        /// Gets or sets the selected item.
        /// </summary>
        public DeviceLinkProfileItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        /// <summary>
        /// Gets or sets the profile name.
        /// </summary>
        public string ProfileName { get; set; }
        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        public string Comment { get; set; }

        public DeviceLinkProfileAdjustFactory ParentFactory
        {
            get { return _parentfactory; }
            set { _parentfactory = value; }
        }

        public DeviceLinkProfileAdjustModel ParentModel
        {
            get { return _parentModel; }
            set { _parentModel = value; }
        }

        /// <summary>
        /// Initialize constructor
        /// </summary>
        /// <param name="profileName">profile name</param>
        /// <param name="comment">comment</param>
       public DeviceLinkProfileCopyModel(string profileName,string comment)
        {
            // Apply and the two save methods read ProfileName and Comment at the moment they run,
            // so changes made after construction are what get sent.
            this.ProfileName = profileName;
            this.Comment = comment;
        }

        /// <summary>
        /// Populates current values to the view after view loaded.
        /// </summary>
        /// <param name="completed">Load completed event handler</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing is fetched here; the dialog starts from the values given to the constructor.
            completed(true);
        }

        /// <summary>
        /// Applies the entered name and comment.
        /// </summary>
        /// <param name="completed">Apply completed event handler</param>
        public override void Apply(Action<bool> completed)
        {
            string fromType = SelectedItem.Type;
            // Only the exact empty string is caught here. A null or blank name fails this test and
            // goes on to IsValid; for example, " " is not rejected at this point.
            if (string.Empty.Equals(this.ProfileName))
            {
                AsyncMessage.ShowWarningMessage(null, 1, "outputProfile_edit_none_error");
                completed(false);
                return;
            }

            // IsValid reports through a callback, so the rest of Apply runs inside it. A false
            // result ends Apply with completed(false) and shows no further message from this
            // method.
            CmsCommonUtils.IsValid(this.ProfileName, result_data =>
                {
                    if (!result_data)
                    {
                        completed(false);
                        return;
                    }

                    // Saving under the source's own name is treated as an overwrite. Message type
                    // 12 asks for confirmation, and only the Left answer goes on; any other answer
                    // completes with false.
                    if (this.ProfileName == SelectedItem.Name)
                    {
                        AsyncMessage.ShowWarningMessage(
                                        (sender, e) =>
                                        {

                                            if (e.result == AsyncMessageResult.Left)
                                            {
                                                // An overwrite is refused when the parent marks the
                                                // profile as default, and UpdateProfile is never
                                                // called.
                                                if (ParentModel.IsDefaultflg)
                                                {
                                                    AsyncMessage.ShowWarningMessage(null, 1, "jobRes_ResourceList_Modify_NG_Edit_Error", new object[] { this.ProfileName });
                                                    completed(false);
                                                    return;
                                                }
                                                UpdateProfile(result =>
                                                {
                                                    completed(result);
                                                });
                                                return;
                                            }
                                            else
                                            {
                                                completed(false);
                                                return;
                                            }
                                        },
                                        12,
                                        "deviceLinkProf_New_override",
                                        new object[] { this.ProfileName });
                        // The confirmation answers asynchronously, so this return keeps
                        // CopyProfile from also running for the same name.
                        return;

                    }

                    // A different name is first copied without force; a name clash is handled by
                    // CopyProfile's own retry prompt.
                    CopyProfile(false, result =>
                    {
                        completed(result);
                    });
                }, "");
            // Apply returns before any outcome is known; the result arrives only through
            // completed.
            return;
        }

        /// <summary>
        /// Update profile
        /// </summary>
        /// <param name="completed">Apply completed event handler</param>
        public void UpdateProfile(Action<bool> completed)
        {
            // Name and ToName both carry the new name, and FromName carries the source name.
            // FromComment keeps the old comment alongside the new one, and Updated holds the
            // current local time as a culture-formatted string.
            PropDict values = new PropDict();
            values.Add(NAME, this.ProfileName); //file name
            values.Add(FROMNAME, this.SelectedItem.Name);//file name
            values.Add(TONAME, this.ProfileName);//file name
            values.Add(COMMENT, this.Comment);
            values.Add(FROMCOMMENT, this.SelectedItem.Comment);
            values.Add(UPDATED, DateTime.Now.ToString());
            values.Add(TYPE, this.SelectedItem.Type);

            ResourceProxy.UpdateDeviceLinkProfile(
            null,
            false,
            true,
             ProfileName,
            values,
            (result) =>
            {
                switch(result)
                {
                    // An invalid-parameter result ends with false and shows no message.
                    case CmsResResult.InvalidParam:
                        {
                            completed(false);
                            break;
                        }
                    case CmsResResult.Error:
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.ProfileName );
                        AsyncMessage.ShowErrorMessage(null, "outputProf_Import_error");
                            completed(false);
                            break;
                    case CmsResResult.RscModifyNG:
                        Logger.Error("OutputProfile edit RscModifyNG by other from {0}", this.ProfileName );
                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", new object[] { this.ProfileName});
                                completed(false);
                            break;
                    case CmsResResult.DiskFull:
                        Logger.Error("OutputProfile edit DiskFull by other from {0}", this.ProfileName );
                         AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", new object[] { this.ProfileName });
                            completed(false);
                            break;
                    // On success the item is updated in memory before the parent saves. completed
                    // gets the parent save's result, so a successful update can still report
                    // false.
                    case CmsResResult.OK:
                    DeviceLinkProfileItemModel item = this.SelectedItem;
                    if (item != null)
                    {
                        item.SaveAsName = this.ProfileName;
                        item.Comment = this.Comment;
                    }
                    Logger.Debug("OutputProfile edit succeeded from {0}", this.ProfileName );
                    this.ParentModel.SetAtSaveApply();
                    this.ParentModel.SaveForCopyDeviceLink(res =>
                        {
                            completed(res);
                        });
                        break;
                    // Every other result code is shown as a generic import error and ends with
                    // false.
                    default:
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.ProfileName );
                        AsyncMessage.ShowErrorMessage(null, "outputProf_Import_error");
                        completed(false);
                        break;

                }

            });
        }

        /// <summary>
        /// Copy profile
        /// </summary>
        /// <param name="bForce">bForce mode</param>
        /// <param name="completed">Apply completed event handler</param>
        public void CopyProfile(bool bForce, Action<bool> completed)
        {
            // Builds the same keys as UpdateProfile, but without FromComment and with RsName set
            // to the currently selected resource set.
            PropDict values = new PropDict();
            values.Add(NAME, this.ProfileName); //file name
            values.Add(FROMNAME, this.SelectedItem.Name);//file name
            values.Add(TONAME, this.ProfileName);//file name
            values.Add(COMMENT, this.Comment);
            values.Add(UPDATED, DateTime.Now.ToString());
            values.Add(TYPE, this.SelectedItem.Type);
            values.Add("RsName", VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
             // Writes the source profile name to the console log at debug level before the request
             // goes out.
             string path = this.SelectedItem.Name;
                  ConsoleLogGenerator.Current.AddLog(ConsoleLogType.Debug, new string[] {
                   path
                  });
            // The first call passes bForce false. It is repeated with true only after the user
            // confirms an overwrite.
            ResourceProxy.CopyDeviceLinkProfile(
            null,
            bForce,
            values,
            (result) =>
            {
                switch(result)
                {
                    // InvalidParam and NameDuplicated both offer an overwrite, with different
                    // message keys. Choosing Left calls CopyProfile again with bForce true and
                    // passes on that call's result. For example, if the first call returns
                    // NameDuplicated and the user confirms, a forced call that returns OK ends
                    // with the parent save's result. If the forced call returns one of these codes
                    // again, the prompt is shown again.
                    case CmsResResult.InvalidParam:
                        AsyncMessage.ShowWarningMessage(
                         (sender, e) =>
                         {

                             if (e.result == AsyncMessageResult.Left)
                             {
                                 CopyProfile(true, updresult =>
                                 {
                                     completed(updresult);

                                 });
                                 return;
                             }
                             else
                             {
                                 completed(false);
                                 return;
                             }
                         },
                         12,
                         "deviceLinkProf_New_override",
                         new object[] { this.ProfileName });

                            break;
                    case CmsResResult.NameDuplicated:
                        AsyncMessage.ShowWarningMessage(
                         (sender, e) =>
                         {

                             if (e.result == AsyncMessageResult.Left)
                             {
                                 CopyProfile(true, updresult =>
                                 {
                                     completed(updresult);

                                 });
                                 return;
                             }
                             else
                             {
                                 completed(false);
                                 return;
                             }
                         },
                         12,
                         "profile_copyname_using",
                         new object[] { this.ProfileName });
                        break;
                    // For RscLocked and RscMaxEntry, completed(false) runs from the message
                    // callback, that is, after the error message has been answered rather than
                    // right away.
                    case CmsResResult.RscLocked:
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.ProfileName );
                        AsyncMessage.ShowErrorMessage(
                        (sender, e) =>
                        {
                            completed(false);
                        },
                        "profile_copyname_locked", new object[] { this.ProfileName });

                        break;
                    case CmsResResult.RscMaxEntry:
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.ProfileName );
                        AsyncMessage.ShowErrorMessage((snder, e) =>
                        {
                            completed(false);
                        }, "jobRes_ResourceList_MaxEntry_Copy_Error", new object[] { this.ProfileName });
                            break;
                    // A generic error completes at once with false; a null callback means nothing
                    // waits for the message.
                    case CmsResResult.Error:
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.ProfileName );
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_New_error");
                            completed(false);
                            break;
                    // Same success path as UpdateProfile: the item gets the new name and comment,
                    // and the parent's save decides the final result.
                    case CmsResResult.OK:
                        DeviceLinkProfileItemModel item = this.SelectedItem;
                        if (item != null)
                        {
                            item.SaveAsName = this.ProfileName;
                            item.Comment = this.Comment;
                        }
                        this.ParentModel.SetAtSaveApply();
                        this.ParentModel.SaveForCopyDeviceLink(res =>
                            {
                                completed(res);
                            });
                   
                      break;
                    // For RscModifyNG and DiskFull, completed(false) is called only when the
                    // message returns AsyncMessageResult.None; with any other result these
                    // callbacks do not call completed.
                    case CmsResResult.RscModifyNG:
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.ProfileName );

                         AsyncMessage.ShowErrorMessage(
                         (sender, e) =>
                         {
                             if (e.result == AsyncMessageResult.None)
                             {
                                 completed(false);
                                 return;
                             }

                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", new object[] { this.ProfileName});
                            break;
                    case CmsResResult.DiskFull:
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.ProfileName );

                         AsyncMessage.ShowErrorMessage(
                         (sender, e) =>
                         {
                             if (e.result == AsyncMessageResult.None)
                             {
                                 completed(false);
                                 return;
                             }

                        }, "jobRes_ResourceList_DiskFull_Add_Error", new object[] { this.ProfileName });
                            break;
                    default:
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.ProfileName );
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_New_error");
                        completed(false);
                        break;

                }

            });
        }
    }
}
