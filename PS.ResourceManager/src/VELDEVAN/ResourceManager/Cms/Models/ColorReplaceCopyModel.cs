/*
 * Collects a new name and comment for a colour-replacement profile copy and asks the resource
 * service to create it. Apply writes the name, comment and flags into the caller's info
 * dictionary, which is the same instance the constructor received, so the caller sees those
 * changes. The name is then checked by CmsCommonUtils.IsValid, and UpdateColorReplaceProfileInfo
 * sends the dictionary to ResourceProxy.CreateColorSubstData. On success the factory gets the new
 * name and comment, and a refresh event is dispatched. Load has nothing to fetch and reports
 * success at once.
 */
using System;
using System.Collections.ObjectModel;

using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Dialog model for saving a copy of a colour-replacement profile under a new name and comment.
    /// </summary>
    public class ColorReplaceCopyModel : VELDEVAN.Framework.Models.PropsDialogModel
    {
        /// <summary>
        /// Receives only the new name and comment, and only after the service reports OK.
        /// </summary>
        private ColorReplaceCopyFactory _factory;
        /// <summary>
        /// Compared to ProfileName with a case-sensitive, ordinal Equals, so "Profile" and
        /// "profile" count as different names. Also fills the rename-in-use and rename-locked
        /// messages, which name the profile being copied.
        /// </summary>
        private string _originalName = string.Empty;
        private ObservableCollection<ColorReplacementListItemModel> _replacements = new ObservableCollection<ColorReplacementListItemModel>();
        private PropDict _info = new PropDict();
        private string _profileName = string.Empty;
        private string _comment = string.Empty;
        /// <summary>
        /// The callbacks in Apply and UpdateColorReplaceProfileInfo read this property when they
        /// run, not a saved copy. The log entry and the factory props use whatever value it holds
        /// at that moment, which may differ from the name already written to the info dictionary.
        /// </summary>
        public string ProfileName
        {
            get
            {
                return _profileName;
            }
            set
            {
                _profileName = value;
                this.OnPropertyChanged("ProfileName");
            }
        }
        /// <summary>
        /// Passed to CmsCommonUtils.IsValid together with the name, and copied into the info
        /// dictionary and the factory props.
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
                this.OnPropertyChanged("Comment");
            }
        }


        /// <summary>
        /// The original name is kept separately so a copy under the same name can be detected and
        /// used in rename messages.
        /// </summary>
        public ColorReplaceCopyModel(PropDict info, ColorReplaceCopyFactory factory)
        {
            // The name starts equal to the original. If the user keeps it, Apply takes the
            // same-name confirmation path.
            this.ProfileName = info.Get<string>("Name");
            this._originalName = info.Get<string>("Name");
            this._factory = factory;
            this._info = info;
        }

        #region Event Handlers
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Checks run in order: empty name, then missing info, then same-name confirmation, then
        /// validation. The shared info dictionary is modified before any prompt appears, so a
        /// cancelled prompt still leaves the new name and comment in it.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Only null and "" are caught here. A name of spaces passes this check, and whether it
            // is acceptable is left to IsValid.
            if (string.IsNullOrEmpty(ProfileName))
            {
                AsyncMessage.ShowErrorMessage(null, "colorReplaceProp_nameNone_error");
                completed(false);
                return;
            }

            if (_info == null)
            {
                AsyncMessage.ShowErrorMessage(null, "colorReplaceProp_Apply_failed");
                completed(false);
                return;
            }

            // Set replaces values that are already there. _info lives as long as the model, and a
            // retry can set bForce to true, so resetting it to false here keeps a force flag from
            // an earlier Apply from reaching a new request.
            _info.Set<string>("Name", ProfileName);
            _info.Set<string>("Comment", Comment);
            _info.Set<bool>("IsEdit", false);
            _info.Set<bool>("bForce", false);

            // Reusing the original name overwrites that profile, so the user must confirm first,
            // and force is set before validation.
            if (ProfileName.Equals(_originalName))
            {
                // completed is not called on this path until the user answers the prompt. Every
                // branch of the handler then calls it exactly once.
                AsyncMessage.ShowWarningMessage(
                        (sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                // bForce asks the service to overwrite instead of reporting
                                // EXIST_NAME again.
                                _info.Set<bool>("bForce", true);

                                // Validation runs only after the user agrees to overwrite, and
                                // with bForce already true in _info.
                                CmsCommonUtils.IsValid(ProfileName,
                                     (result_data) => 
                                     {
                                         if (!result_data)
                                         {
                                             completed(false);
                                             return;
                                         }

                                         //Console Log
                                         ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ColorReplaceNew, ProfileName);
                                         // _info carries bForce true here. The result handling in
                                         // UpdateColorReplaceProfileInfo still applies to every
                                         // code the service returns.
                                         UpdateColorReplaceProfileInfo(_info, (updateRet) => 
                                                                                 {
                                                                                     if (updateRet)
                                                                                     {
                                                                                         // Sent only on success, so profile lists can refresh
                                                                                         // with the new copy.
                                                                                         ServerEvent serverEvent = new ServerEvent();
                                                                                         serverEvent.type = "ColorReplace_SaveAs_Refresh";
                                                                                         ServiceLocator.Event.DispatchEvent(serverEvent);
                                                                                     }
                                                                                     completed(updateRet);
                                                                                     return;
                                                                                 });
                                      }, Comment);
                                // Returns straight away. completed is called later by the IsValid
                                // or update callback.
                                return;
                            }
                            else
                            {
                                completed(false);
                                return;
                            }
                        }
                        , 12
                        , "colorReplaceProp_sameName_notify");
                // Without this return, the same-name case would fall through and start a second
                // validation and create request.
                return;
            }

            // Different-name path: bForce stays false. If the service answers EXIST_NAME, the
            // confirmation prompt in UpdateColorReplaceProfileInfo handles the clash.
            CmsCommonUtils.IsValid(ProfileName, 
                 (result_data) =>
                 {
                     if (!result_data)
                     {
                         completed(false);
                         return;
                     }

                    //Console Log
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ColorReplaceNew, ProfileName);
                     UpdateColorReplaceProfileInfo(_info, (updateRet) => 
                                                             {
                                                                 if (updateRet)
                                                                 {
                                                                     ServerEvent serverEvent = new ServerEvent();
                                                                     serverEvent.type = "ColorReplace_SaveAs_Refresh";
                                                                     ServiceLocator.Event.DispatchEvent(serverEvent);
                                                                 }
                                                                 completed(updateRet);
                                                                 return;
                                                             });
                 }, Comment);
        }

        /// <summary>
        /// Creates the profile through the service and maps each result to a message. EXIST_NAME
        /// and RENAME_USING retry once with bForce after the user confirms. Every other failure
        /// ends with false.
        /// </summary>
        public void UpdateColorReplaceProfileInfo(PropDict props, Action<bool> callback)
        {
            // When called from Apply, props is _info itself. The bForce changes made by the
            // retries below therefore stay in the model's dictionary after the call.
            ResourceProxy.CreateColorSubstData(props, (result) =>
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        // Built from the model's current properties, not from props, so the
                        // factory receives the name and comment as they stand when the service
                        // replies.
                        PropDict propDit = new PropDict();
                        propDit.Add<string>("Name", ProfileName);
                        propDit.Add<string>("Comment", Comment);
                        // Only the new name and comment are passed back to the factory, not the
                        // whole profile.
                        _factory.SetFactoryProps(null, propDit);
                        Logger.Debug("ColorReplace saveAs succeeded from {0}", ProfileName);
                        callback(true);
                        return;
                    // After a Yes, this method calls itself with bForce true and passes the
                    // caller's callback through unchanged. After a No, the callback gets false.
                    // Either way, the callback runs once.
                    case ResourceResult.EXIST_NAME:
                        AsyncMessage.ShowWarningMessage(
                        (sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                props.Set<bool>("bForce", true);
                                // A forced retry that reports a conflict again would prompt again,
                                // so each retry depends on user confirmation.
                                UpdateColorReplaceProfileInfo(props, (updateRet) =>
                                     {
                                        callback(updateRet);
                                        return;
                                     });
                                return;
                            }
                            else
                            {
                                callback(false);
                                return;
                            }
                        }
                        , 12
                        , "colorReplaceProp_sameName_notify");
                        return;
                    // Same confirm-and-force retry as EXIST_NAME. The message is built from the
                    // original profile name, not the new one.
                    case ResourceResult.RscUsing:
                        AsyncMessage.ShowWarningMessage(
                            (sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    props.Set<bool>("bForce", true);
                                    UpdateColorReplaceProfileInfo(props, (updateRet) =>
                                    {
                                        callback(updateRet);
                                        return;
                                    });
                                    return;
                                }
                                else
                                {
                                    callback(false);
                                    return;
                                }
                            }
                            , 12
                            , "file_rename_using"
                            , this._originalName);
                        return;

                    // No retry is offered. The user is told the original profile is locked, and
                    // the callback gets false straight away.
                    case ResourceResult.RENAME_LOCK:
                        Logger.Error("ColorReplace saveAs failed by Other from {0}", this._originalName);
                        AsyncMessage.ShowErrorMessage(null, "file_rename_locked", this._originalName);
                        callback(false);
                        return;

                    // Error message, then log, then false. Unlike the MaxEntry and DiskFull cases,
                    // the callback does not wait for the message to close.
                    case ResourceResult.RscModifyNG:
                        AsyncMessage.ShowErrorMessage(null, "colorReplaceProp_Update_error");
                        Logger.Error("ColorReplace saveAs failed by Other from {0}", ProfileName);
                        callback(false);
                        return;

                    // In these cases the callback runs only when the message is closed with
                    // OK. Any other dialog result leaves the caller waiting.
                    case ResourceResult.RscMaxEntry:
                        Logger.Error("ColorReplace saveAs failed by Other from {0}", ProfileName);
                        AsyncMessage.ShowErrorMessage(
                            (sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    callback(false);
                                }

                                return;
                            }
                            , "jobRes_ResourceList_MaxEntry_Add_Error"
                            , ProfileName);
                        return;

                    // Handled the same way as RscMaxEntry: logged first, and the callback runs
                    // only when the message is closed with OK.
                    case ResourceResult.DiskFull:
                        Logger.Error("ColorReplace saveAs failed by Other from {0}", ProfileName);
                        AsyncMessage.ShowErrorMessage(
                            (sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    callback(false);
                                }

                                return;
                            }
                            , "jobRes_ResourceList_DiskFull_Add_Error"
                            , ProfileName);
                        return;

                    // Catches every result code not listed above with one generic save-as error,
                    // and the callback receives false.
                    default:
                        AsyncMessage.ShowErrorMessage(null, "ColorReplace_saveAs_error");
                        Logger.Error("ColorReplace saveAs failed by Other from {0}", ProfileName);
                        callback(false);
                        return;
                }
            });
        }

        #endregion
    }
}
