/*
 * Backs a list of user TRC color resources: the constructor picks the list source (the remote
 * proxy, or local data mode) and subscribes to changes of the current resource set so the list
 * reloads. Property dictionaries become list item models, and a property view model is filled or
 * cleared to follow the selection. Deletion works through a name list one entry at a time. Each
 * name goes to the proxy with a force flag, and the asynchronous result decides whether to move
 * on, retry with force, ask the user, or stop. The "don't ask again" flags and stored answers are
 * passed through the recursive calls, so a choice made once applies to the rest of the batch. A
 * deletion run ends by calling Load with a callback that sets IsBusyState to false.
 */
using System.Text;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Builds on ColorResourceManagerModel, overriding its item factory, Apply, deletion and
    /// property-info hooks for the user TRC resource kind.
    /// </summary>
    public class UserTrcModel:ColorResourceManagerModel
    {
        #region Variables
        /// <summary>
        /// UserTrc Name
        /// </summary>
        private const string NAME = "Name";
        /// <summary>
        /// Constants BForce
        /// </summary>
        private const string BFORCE = "bForce";

        #region Variable for logging
        /// <summary>
        ///  This constant stands for 5 file names
        /// </summary>
        private const int FIVEFILES = 5;

        /// <summary>
        /// The error list
        /// </summary>
        private List<string> errorList = new List<string>();

        /// <summary>
        /// The names list
        /// </summary>
        List<string> _nameList = new List<string>();
        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="UserTrcModel"/> class.
        /// </summary>
        /// <param name="userTrcFactory">The user TRC factory.</param>
        public UserTrcModel(UserTrcFactory userTrcFactory)
        {
            // The factory supplies PageFrom for StartFrom, which changes how Apply reports a
            // missing selection.
            this.UserTrcFactory = userTrcFactory;
            // This constructor always uses the remote proxy as the list source; local data mode is
            // only set up by the two-argument constructor.
            this.serviceMethod = ResourceProxy.GetUserTrcResourceList;
            this._recsetInfo = ResourceSetInfo.Current;
            // Each instance subscribes to the list held by ResourceSetInfo.Current, so any
            // resource set change calls ReLoad on that instance.
            this._recsetInfo.RscSetList.ResourceSetChanged += new EventHandler(this.RscSetList_ResourceSetChanged);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserTrcModel"/> class.
        /// </summary>
        public UserTrcModel()
        {
            // UserTrcFactory stays null here, so StartFrom reports COLORMANAGER for a model built
            // this way.
            this.serviceMethod = ResourceProxy.GetUserTrcResourceList;

            //for resource set
            this._recsetInfo = ResourceSetInfo.Current;
            // Same subscription as the other constructors, so this instance also reloads on each
            // resource set change.
            this._recsetInfo.RscSetList.ResourceSetChanged += new EventHandler(this.RscSetList_ResourceSetChanged);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserTrcModel"/> class.
        /// </summary>
        /// <param name="userTrcFactory">The user TRC factory.</param>
        /// <param name="isLocalDataMode">if set to <c>true</c> [is local data mode].</param>
        public UserTrcModel(UserTrcFactory userTrcFactory, bool isLocalDataMode)
        {
            this.UserTrcFactory = userTrcFactory;
            this.IsLocalDataMode = isLocalDataMode;
            if (isLocalDataMode)
            {
                // The resource type is set on CmsCommonUtils before its local-data list method is
                // chosen as the list source.
                CmsCommonUtils.CMSResourceType = ResourceType.UserTrc;
                this.serviceMethod = CmsCommonUtils.GetLocalDataModeList;
            }
            else
            {
                // Outside local data mode the list comes from the proxy, as in the other
                // constructors.
                this.serviceMethod = ResourceProxy.GetUserTrcResourceList;
            }
            
            //for resource set
            this._recsetInfo = ResourceSetInfo.Current;
            // The subscription is made after the list source is chosen, in both modes.
            this._recsetInfo.RscSetList.ResourceSetChanged += new EventHandler(this.RscSetList_ResourceSetChanged);
        }

        /// <summary>
        /// May be null when the parameterless constructor was used; StartFrom checks for that.
        /// </summary>
        public UserTrcFactory UserTrcFactory { get; set; }
        
        /// <summary>
        /// NameList
        /// </summary>
        public List<string> NameList
        {
            // Returns the live list, so callers that change it change the model's list.
            get { return this._nameList; }
            set
            {
                // Replaces the list without raising a property change, unlike UserTrcPropInfo.
                this._nameList = value;
            }
        }
        #endregion

        #region Implementation of ColorResourceManagerModel

        /// <summary>
        /// Gets the item model.
        /// </summary>
        /// <param name="dict">The dict.</param>
        /// <returns></returns>
        public override ColorResourceListItemModel GetItemModel(PropDict dict)
        {
            // Each property dictionary from the list source becomes a UserTrcListItemModel.
            return new UserTrcListItemModel(dict);
        }

        /// <summary>
        /// The property panel's view model; SetPropInfo either loads it from one selected item or
        /// clears it.
        /// </summary>
        private UserTrcPropInfoVM _userTrcPropInfo = new UserTrcPropInfoVM();
        public UserTrcPropInfoVM UserTrcPropInfo
        {
            get { return this._userTrcPropInfo; }
            set
            {
                this._userTrcPropInfo = value;
                // Raises the change so bindings follow a replaced instance, not only edits to the
                // current one.
                this.OnPropertyChanged("UserTrcPropInfo");
            }
        }

        private ResourceSetInfo _recsetInfo;

        /// <summary>
        /// Get where from
        /// </summary>
        public WHERE_FROM_ENUM StartFrom
        {
            get
            {
                // With no factory the caller is treated as the color manager.
                if (this.UserTrcFactory != null)
                    return this.UserTrcFactory.PageFrom;
                else
                    return WHERE_FROM_ENUM.COLORMANAGER;
            }
        }

        /// <summary>
        /// Reports through completed: true at once when an item is selected; otherwise a warning is
        /// shown and false is reported.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (this.SelectedItem != null)
            {
                completed(true);
            }
            else
            {
                if (this.StartFrom == WHERE_FROM_ENUM.DEVICELINKPROFILE)
                {
                    // From the device link profile screen, false is reported only after the user
                    // closes the warning.
                    AsyncMessage.ShowWarningMessage((sender, e) =>
                    {
                        // OK 押下
                        completed(false);
                    }, 1, "deviceLinkAjst_file_not_select");
                }
                else
                {
                    // For other callers the warning has no callback, so false is reported right
                    // away while the message is still showing.
                    AsyncMessage.ShowWarningMessage(null, 1, "userTrcMgr_SelectNon");
                    completed(false);
                }
            }
        }

        /// <summary>
        /// Reloads this instance.
        /// </summary>
        public void ReLoad()
        {
            // Runs Load again and raises the change for Collection once it completes, so the bound
            // list is refreshed.
            Load(completed =>
            {
                OnPropertyChanged("Collection");
            });
        }

        /// <summary>
        /// Deletes the color resource selected items.
        /// </summary>
        /// <param name="names">The names.</param>
        /// <param name="force">if set to <c>true</c> [force].</param>
        /// <param name="unShowAskUsing">if set to <c>true</c> [un show ask using].</param>
        /// <param name="unShowAskMaybeUsing">if set to <c>true</c> [un show ask maybe using].</param>
        /// <param name="unShowAskLock">if set to <c>true</c> [un show ask lock].</param>
        /// <param name="unShowError">if set to <c>true</c> [un show error].</param>
        /// <param name="IsDeleteUsing">if set to <c>true</c> [is delete using].</param>
        /// <param name="IsDeleteMaybeUsing">if set to <c>true</c> [is delete maybe using].</param>
        public override void DeleteColorResourceSelectedItems(List<string> names, bool force, bool unShowAskUsing, bool unShowAskMaybeUsing, bool unShowAskLock, bool unShowError, bool IsDeleteUsing = false, bool IsDeleteMaybeUsing = false)
        {
            // The log entry is written before deleting, so it lists every requested name whatever
            // the outcome.
            string _ContLogNames = CmsCommonUtils.SetConsoleLogNames(names);

            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CMS_PROPERTY_PROFILE_DELETE_USER_TRC, (_ContLogNames));

            // DeleteFiles removes entries from names as it goes, so the caller's list is emptied
            // as each entry is handled.
            DeleteFiles(names, force, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
        }

        /// <summary>
        /// Deletes the files.
        /// </summary>
        /// <param name="names">The names.</param>
        /// <param name="force">if set to <c>true</c> [force].</param>
        /// <param name="unShowAskUsing">if set to <c>true</c> [un show ask using].</param>
        /// <param name="unShowAskMaybeUsing">if set to <c>true</c> [un show ask maybe using].</param>
        /// <param name="unShowAskLock">if set to <c>true</c> [un show ask lock].</param>
        /// <param name="unShowError">if set to <c>true</c> [un show error].</param>
        /// <param name="IsDeleteUsing">if set to <c>true</c> [is delete using].</param>
        /// <param name="IsDeleteMaybeUsing">if set to <c>true</c> [is delete maybe using].</param>
        private void DeleteFiles(List<string> names, bool force, bool unShowAskUsing, bool unShowAskMaybeUsing, bool unShowAskLock, bool unShowError, bool IsDeleteUsing, bool IsDeleteMaybeUsing)
        {
            // An empty list ends the run; each call handles only names[0] and recurses for the
            // rest.
            if (names.Count > 0)
            {
                PropDict paramDict = new PropDict();
                // Uses the id of the first device, so DeviceInfo.Items must hold at least one
                // entry.
                paramDict.Add("IotId", (int)DeviceInfo.Items[0].Id);

                paramDict.Add(BFORCE, force);
                // Only the head of the list is sent; force applies just to this name.
                paramDict.Add(NAME, names[0]);
                // The deletion targets the resource set selected at the time of each call, not at
                // the start of the batch.
                paramDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);               

                ResourceProxy.DeleteUserTrcProfile(paramDict,
                    result =>
                    {
               
                        if (result == ResourceResult.Success)
                        {
                            // On success the head is dropped and the next call goes out with force
                            // reset to false, so a forced retry granted for one name does not
                            // carry over to the next.
                            names.RemoveAt(0);
                            DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                        }
                        else
                        {
                            // The failing name, after a line break, is passed to every message in
                            // the branches below.
                            StringBuilder itemName = new StringBuilder();
                            itemName.Append("\n");
                            itemName.Append(paramDict.Get<string>(NAME));

                            // 使用中チェック
                            if (!force && result == ResourceResult.Using)
                            {
                                // unShowAskUsing means the user already chose to apply one answer
                                // to all in-use names; IsDeleteUsing holds that answer.
                                if (unShowAskUsing)
                                {
                                    if (IsDeleteUsing == true)
                                    {
                                        // Retries the same head with force set. Because force is
                                        // true, the next failure skips the in-use, maybe-in-use
                                        // and locked branches and falls to the general error
                                        // branch.
                                        DeleteFiles(names, true, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                                    }
                                    else
                                    {
                                        // The stored answer was not to delete, so this name is
                                        // skipped without asking.
                                        names.RemoveAt(0);
                                        DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                                    }
                                }
                                else
                                {
                                    // With more than one name left, the dialog offers an
                                    // apply-to-all option. e.sameway becomes unShowAskUsing, and
                                    // Yes or No becomes IsDeleteUsing.
                                    if (names.Count > 1)
                                    {
                                        AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                                // Example: names A, B and C. A is in use and the
                                                // user answers Yes with the option ticked. A is
                                                // retried with force; on success B goes out
                                                // unforced, and if B is in use it is retried forced
                                                // with no dialog.
                                                DeleteFiles(names, true, e.sameway, unShowAskMaybeUsing, unShowAskLock, unShowError, true, IsDeleteMaybeUsing);

                                            }
                                            else if (e.result == AsyncMessageResult.No)
                                            {
                                                names.RemoveAt(0);
                                                // No skips this name and records false, so later
                                                // in-use names are skipped silently if the option
                                                // was ticked.
                                                DeleteFiles(names, false, e.sameway, unShowAskMaybeUsing, unShowAskLock, unShowError, false, IsDeleteMaybeUsing);
                                            }
                                            else
                                            {
                                                //Caccel以外はありえないのでそのまま流す
                                                Load(completed => IsBusyState = false);
                                            }
                                        }, "file_delete_using", itemName.ToString());
                                    }
                                    else
                                    {
                                        // 1件の場合
                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                        {
                                            // With one name left, Yes retries it with force. Any
                                            // other answer stops the run and reloads without
                                            // deleting.
                                            if
                                            (e.result == AsyncMessageResult.Yes)
                                            {
                                                DeleteFiles(names, true, e.sameway, unShowAskMaybeUsing, unShowAskLock, unShowError, true, IsDeleteMaybeUsing);

                                            }
                                            else
                                            {
                                                Load(completed => IsBusyState = false);

                                            }
                                        }, 12, "file_delete_using", itemName.ToString());

                                    }

                                }
                            }
                            // 使用の可能性あり
                            else if (!force && result == ResourceResult.MaybeUsing)
                            {
                                // Mirrors the in-use branch with its own flag pair,
                                // unShowAskMaybeUsing and IsDeleteMaybeUsing, so the two kinds of
                                // answer are remembered separately.
                                if (unShowAskMaybeUsing)
                                {
                                    if (IsDeleteMaybeUsing == true)
                                    {

                                        // The stored answer is to delete, so the head is retried
                                        // with force without a dialog.
                                        DeleteFiles(names, true, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                                    }
                                    else
                                    {
                                        // The stored answer is to keep, so the head is skipped
                                        // silently.
                                        names.RemoveAt(0);
                                        DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                                    }
                                }
                                else
                                {

                                    // 2件以上の場合
                                    if (names.Count > 1)
                                    {
                                        // With several names left, the option again turns the
                                        // user's Yes or No into the stored answer for later
                                        // maybe-in-use names.
                                        AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                        {
                                            if
                                            (e.result == AsyncMessageResult.Yes)
                                            {
                                                // Yes keeps the head and retries it with force,
                                                // recording true for later names.
                                                DeleteFiles(names, true, unShowAskUsing, e.sameway, unShowAskLock, unShowError, IsDeleteUsing, true);

                                            }
                                            else if (e.result == AsyncMessageResult.No)
                                            {
                                                names.RemoveAt(0);
                                                // No skips this name and records false.
                                                DeleteFiles(names, false, unShowAskUsing, e.sameway, unShowAskLock, unShowError, IsDeleteUsing, false);
                                            }
                                            else
                                            {
                                                //Caccel以外はありえないのでそのまま流す
                                                Load(completed => IsBusyState = false);
                                            }

                                        }, "userTrc_maybeusing_remove", itemName.ToString());
                                    }
                                    else
                                    {
                                        // 1件の場合
                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                        {
                                            // With one name left, only Yes continues, as a forced
                                            // retry; anything else stops and reloads.
                                            if
                                            (e.result == AsyncMessageResult.Yes)
                                            {
                                                DeleteFiles(names, true, unShowAskUsing, e.sameway, unShowAskLock, unShowError, IsDeleteUsing, true);

                                            }
                                            else
                                            {
                                                Load(completed => IsBusyState = false);
                                            }

                                        }, 12, "userTrc_maybeusing_remove", itemName.ToString());
                                    }
                                }
                            }
                            // ロックされている
                            else if (!force && result == ResourceResult.Locked)
                            {
                                // Locked names are never retried with force; they are skipped,
                                // silently once the user has ticked the option.
                                if (unShowAskLock)
                                {
                                    names.RemoveAt(0);
                                    DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                                }
                                else
                                {
                                    // 2件以上の場合
                                    if (names.Count > 1)
                                    {
                                        // OK skips the locked name and continues, with e.sameway
                                        // deciding whether later locked names are skipped without
                                        // asking. Any other result stops the run.
                                        AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                                        {
                                            if
                                            (e.result == AsyncMessageResult.OK)
                                            {
                                                names.RemoveAt(0);

                                                DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, e.sameway, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                                            }
                                            else
                                            {
                                                Load(completed => IsBusyState = false);
                                            }

                                        }, "file_delete_locked_more", itemName.ToString());
                                    }
                                    else
                                    {
                                        // For the last name the error is shown and the reload
                                        // starts at once, without waiting for the message to
                                        // close.
                                        AsyncMessage.ShowErrorMessage(null, "file_delete_locked", itemName.ToString());
                                        Load(completed => IsBusyState = false);
                                    }
                                }

                            }
                            else
                            {
                                // Covers every other failure, including any non-success after a
                                // forced retry.
                                if (unShowError)
                                {
                                    names.RemoveAt(0);
                                    DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                                }
                                else
                                {
                                    // 2件以上の場合
                                    if (names.Count > 1)
                                    {
                                        // OK skips the name and goes on, and e.sameway can silence
                                        // later errors. Any other result stops the run.
                                        AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                                        {
                                            if
                                            (e.result == AsyncMessageResult.OK)
                                            {
                                                names.RemoveAt(0);
                                                DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, e.sameway, IsDeleteUsing, IsDeleteMaybeUsing);
                                            }
                                            else
                                            {
                                                //Caccel以外はありえないのでそのまま流す
                                                Load(completed => IsBusyState = false);
                                            }

                                        }, "file_delete_error_more", itemName.ToString());
                                    }
                                    else
                                    {
                                        // For the last name the error is shown and the reload
                                        // starts without waiting for the message.
                                        AsyncMessage.ShowErrorMessage(null, "profile_delete_error", itemName.ToString());
                                        Load(completed => IsBusyState = false);
                                    }
                                }
                            }
                        }
                    });
            }
            else
            {
                // Reached once every name is handled; the reload's callback clears the busy state.
                Load(completed => IsBusyState = false);
            }
        }

        /// <summary>
        /// Shows the name of the error.
        /// </summary>
        /// <param name="_errorNames">The _error names.</param>
        /// <param name="_errorList">The _error list.</param>
        public void ShowErrorNames(StringBuilder _errorNames, List<string> _errorList)
        {
            // Clears the builder first, so it holds only this call's output.
            _errorNames.Length = 0;
            if (_errorList != null)
            {
                // Appends at most five names, then one summary line. Example: 8 names give five
                // name lines and a line formatted with 8 - 5 = 3. Exactly 5 names give no summary
                // line.
                for (int i = 0; i < _errorList.Count(); i++)
                {
                    if (i < FIVEFILES)
                    {
                        _errorNames.AppendLine(_errorList[i]);
                    }
                    else
                    {
                        // Built from the total list count, so the loop stops here whatever names
                        // follow.
                        _errorNames.AppendLine(string.Format(MessageStrings.profile_deleteFiveOver_Comfirm, _errorList.Count - FIVEFILES));
                        break;
                    }
                }
            }
        }

        #endregion
        #region "delegates"
        /// <summary>
        /// For Resource set
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            // Runs on every resource set change because each constructor subscribes this handler.
            this.ReLoad();
        }

        /// <summary>
        /// Set Property Infomation
        /// </summary>
        /// <param name="selectedItem"></param>
        public override void SetPropInfo(ItemModel selectedItem)
        {
            // A null selection clears the panel.
            if (selectedItem != null)
            {
                // With several items selected the panel is cleared even though one item was
                // passed, because one item's properties cannot stand for all of them.
                if (this.SelectedItems.Count > 1)
                {
                    this.UserTrcPropInfo.Name = string.Empty;
                    this.UserTrcPropInfo.Comment = string.Empty;
                    this.UserTrcPropInfo.InitUserTrcInformation();
                }
                else
                {
                    // Exactly one selected item: the panel is filled from that item.
                    this.UserTrcPropInfo.LoadUserTrcPropInfo(selectedItem);
                }
            }
            else
            {
                this.UserTrcPropInfo.Name = string.Empty;
                this.UserTrcPropInfo.Comment = string.Empty;
                this.UserTrcPropInfo.InitUserTrcInformation();
            }
        }
        #endregion
    }
}
