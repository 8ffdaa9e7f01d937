/*
 * Backs a properties dialog that creates or edits a note-type job resource list entry (type code
 * 16). It keeps the edited item and a list of check items that the dialog binds to. Load picks the
 * mode: with no item, it asks the job service for default values and gives the entry a name built
 * from the current date; with an item, it copies that item's property dict. Load must complete
 * before the bound properties or Apply are used, because they dereference _noteNewItem and the
 * check list. Apply validates the name and comment through the owning NoteModel, merges the check
 * states into a property dict, and then adds or edits the entry through the job service. Some
 * failure codes offer a forced retry and others show a message; on success it updates the owner's
 * selection and refreshes its list.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Controls;


namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Dialog model that moves data between the bound name, comment and check items and the job
    /// service calls in Apply; every service result arrives through a callback, so completion is
    /// always reported through the Action&lt;bool&gt; passed in.
    /// </summary>
    public class NotePropModel : PropsDialogModel
    {
        #region Field

        /// <summary>
        /// True when Apply must add a new entry, false when it must edit an existing one; Load sets
        /// it from whether an item was supplied.
        /// </summary>
        private bool _bNewFlag = true;
        /// <summary>
        /// The entry as it was before editing; in edit mode it supplies the source dict and name
        /// for EditJobResourceList.
        /// </summary>
        private NoteItemModel _noteItem;
        /// <summary>
        /// The working item that the bound properties write to and Apply sends; it is null until
        /// Load has run.
        /// </summary>
        private NoteItemModel _noteNewItem;
        /// <summary>
        /// Owning list model, used for validation, for JobRecListCall and for selecting and
        /// refreshing the list after a save.
        /// </summary>
        private NoteModel _noteModel;
        /// <summary>
        /// Check items shown in the dialog, one per value from NoteItemModel.CreateList; it is
        /// built once and left as is when already present.
        /// </summary>
        private ObservableCollection<NoteCheckItemModel> _noteCheckList;
        #endregion

        /// <summary>
        /// A null item means a new entry, which Load detects; the model must not be null, because
        /// Apply calls it.
        /// </summary>
        public NotePropModel( NoteItemModel item, NoteModel model )
        {
            _noteItem = item;
            _noteModel = model;
        }

        /// <summary>
        /// Fetches default values for a new entry and sets up the items, the base dialog dicts and
        /// the check list; completed runs only inside the service callback, never synchronously.
        /// </summary>
        private void NoteItemInit(PropDict props, Action<bool> completed)
        {
            // Resource type code passed to the job service; Apply uses the same code.
            int nType = 16;
            PropDict defaultDict = new PropDict();
            bool bRet = true;
            int nRet = 0;

            // Callers must not assume the fields are ready until completed has run, since they are
            // assigned inside this callback.
            ServiceLocator.Job.GetDefaultJobResourceList(nType, (result) =>
            {
                // The result dict carries the success flag under "bResult" and a detail code under
                // "nDetail"; nRet is read here but not used afterwards.
                bRet = result.Get<bool>("bResult");
                nRet = result.Get<int>("nDetail");

                // On success the defaults from the service become the new item; on failure an
                // empty item is used, so the dialog still opens with a dated name.
                if (bRet)
                {
                    _noteItem = new NoteItemModel(result);
                    // A new entry is named with the current date string, and the display name is
                    // set to match so that the bound name property shows it.
                    _noteItem.JobRecListName = InternationalPreference.Current.getCurrentDatedString();
                    _noteItem.JobRecListComment = "";
                    // Only the success branch clears the date-time field; the fallback item leaves
                    // it as the empty dict provides.
                    _noteItem.JobRecListDateTime = "";
                    _noteItem.DisplayName = _noteItem.JobRecListName;
                    _noteItem.DisplayComment = _noteItem.JobRecListComment;
                }
                else
                {
                    _noteItem = new NoteItemModel(new PropDict());
                    _noteItem.JobRecListName = InternationalPreference.Current.getCurrentDatedString();
                    _noteItem.JobRecListComment = "";
                    _noteItem.DisplayName = _noteItem.JobRecListName;
                    _noteItem.DisplayComment = _noteItem.JobRecListComment;
                }

                // After the second assignment, _noteNewItem and _noteItem point to the same
                // object, so in create mode edits made through the bound properties also show on
                // _noteItem.
                _noteNewItem = new NoteItemModel(new PropDict());
                _noteNewItem = _noteItem;

                // The base dialog's original dict is the caller's props when given; otherwise it
                // is the new item's current properties.
                PropDict dict = new PropDict();
                if (props == null)
                {
                    dict = _noteItem.getCurrentPropertyDict();
                }
                else
                {
                    dict = props;
                }
                _originalDict = dict;
                // Starts with an empty modified dict, since nothing has been changed yet.
                _modifiedDict = new PropDict();

                // The check list must be built after _noteNewItem is set, because CheckListName
                // reads its properties.
                if (_noteCheckList == null)
                {
                    _noteCheckList = new ObservableCollection<NoteCheckItemModel>();
                    NoteItemModel.CreateList().ForEach(noteid =>
                    {
                        NoteCheckItemModel check = new NoteCheckItemModel(new PropDict());
                        // Each id from CreateList is cast to int and turned into a check item with
                        // a label and an initial checked state.
                        check = CheckListName((int)noteid);
                        _noteCheckList.Add(check);
                    });
                }

                // Always reports true, even when the defaults request failed, because the fallback
                // item still lets the dialog open.
                completed(true);
            });
        }

        /// <summary>
        /// Builds one check item for an enum id: its label comes from the string resources and its
        /// checked state from the working item's properties.
        /// </summary>
        private NoteCheckItemModel CheckListName( int id )
        {
            NoteCheckItemModel item = new NoteCheckItemModel(null);
            // Depends on _noteNewItem being assigned first; otherwise this throws a null reference
            // exception.
            PropDict dict = _noteNewItem.getCurrentPropertyDict();

            // Turns the int into a NOTE_CHECK_ID; an int with no defined member still converts,
            // and its ToString then gives the digits instead of a member name.
            NoteItemModel.NOTE_CHECK_ID check_id = (NoteItemModel.NOTE_CHECK_ID)Enum.ToObject(typeof(NoteItemModel.NOTE_CHECK_ID), id);
            var e = check_id.ToString();

            item.CheckItemId = id;
            // The label key is the prefix plus the enum member name: a member named Foo is looked
            // up as "JobResource_Note_Prop_Foo".
            item.CheckItemName = DataGridStrings.ResourceManager.GetString("JobResource_Note_Prop_" + e);
            // The checked state is read from the same per-id key that ChangeListItem writes back
            // in Apply, so the states survive a round trip.
            item.IsCheckItem = dict.Get<bool>(NoteItemModel.PropKey(check_id));

            return item;
        }

        /// <summary>
        /// Prepares the dialog: with no item it starts create mode asynchronously, and with an item
        /// it starts edit mode on a copy and completes right away.
        /// </summary>
        public override void Load( Action<bool> completed )
        {
            // A null item from the constructor means a new entry.
            if ( _noteItem == null )
            {
                _bNewFlag = true;
                // completed is passed on only when init reports true; NoteItemInit always does, so
                // this always completes.
                NoteItemInit(null, (result) =>
                    {
                        if (result)
                        {
                            completed(true);
                        }
                    });
                // Returns here because NoteItemInit builds the check list and calls completed
                // itself; going on would complete twice.
                return;
            }
            else
            {
                // Edit mode works on a new item built from the original's property dict, so
                // changes stay off _noteItem until Apply sends them.
                _noteNewItem = new NoteItemModel(_noteItem.getCurrentPropertyDict());

                // Clearing the flag makes Apply call EditJobResourceList instead of
                // SetJobResourceList.
                _bNewFlag = false;
            }

            // Built only once, so calling Load again keeps the check states the user already set.
            if (_noteCheckList == null)
            {
                _noteCheckList = new ObservableCollection<NoteCheckItemModel>();
                NoteItemModel.CreateList().ForEach(noteid =>
                {
                    NoteCheckItemModel check = new NoteCheckItemModel(new PropDict());
                    check = CheckListName((int)noteid);
                    _noteCheckList.Add(check);
                });
            }
            // Completes synchronously in edit mode; in this path the base dialog dicts are not set
            // here.
            completed(true);
        }

        /// <summary>
        /// Saves the dialog: it validates, then adds or edits through the job service. completed
        /// gets true on success or when nothing changed, and false when validation fails, the user
        /// declines a retry, or the user presses OK on an error message.
        /// </summary>
        public override void Apply( Action<bool> completed )
        {
            // Same resource type code as NoteItemInit uses.
            int type = 16;

            // These locals are captured by all the nested callbacks, so each service result
            // overwrites them; the message handlers then pass the latest bRet, which is false on
            // any failure path.
            bool bRet = true;
            int nRet = 0;

            // Validation runs first and all work happens in its callback; a false result ends with
            // completed(false) and no service call.
            _noteModel.ValidateJobResource(_noteNewItem.JobRecListName, _noteNewItem.JobRecListComment, _noteModel.JobRecListCall, (result_data) =>
            {
                if ( result_data )
                {
                    // Merges the current check states into the working item's property dict; this
                    // dict is what gets added, and its display name is used in the add messages
                    // and in the edit "already" prompt.
                    PropDict list = ChangeListItem(_noteNewItem, NoteCheckList);

                    // Create mode adds a new entry, while edit mode replaces the original one.
                    if ( _bNewFlag )
                    {
                        // Logs the add attempt with the new name before calling the service; a
                        // forced retry logs again.
                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.EL027, _noteNewItem.JobRecListName);

                            // First attempt is not forced (force flag false), so an existing entry
                            // is reported as code -16 instead of being overwritten.
                            ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, false, SystemConfiguration.Current.ClientUniqueID, (result) =>
                            {
                                bRet = result.Get<bool>("bResult");
                                nRet = result.Get<int>("nDetail");

                                // On failure the detail code chooses the message; each message
                                // handler calls completed(false) only when the user presses OK.
                                if ( !bRet )
                                {
                                    switch ( nRet )
                                    {
                                        // Detail code -36 is shown with the disk-full add message.
                                        case -36:

                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            switch ( e.result )
                                            {
                                                case AsyncMessageResult.OK:
                                                completed(bRet);
                                                break;

                                                default:
                                                break;
                                            }
                                            return;
                                        }, "jobRes_ResourceList_DiskFull_Add_Error", new object[] { list.Get<string>("DisplayName") });

                                        break;

                                        // Detail code -15 is shown with the resource-set-not-found
                                        // message, which names both the selected resource set and
                                        // the entry.
                                        case -15:

                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            switch ( e.result )
                                            {
                                                case AsyncMessageResult.OK:
                                                completed(bRet);
                                                break;

                                                default:
                                                break;
                                            }
                                            return;
                                        }, "jobRes_ResourceList_Recset_NotExist_Add_Error", new object[] { ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("DisplayName") });

                                        break;

                                        // Detail code -16 is shown with the entry-already-exists
                                        // prompt; answering yes retries the add with force true.
                                        case -16:

                                        // Yes/No prompt; Yes resends the same dict with force on,
                                        // and any other answer completes with false.
                                        AsyncMessage.ShowWarningMessageYN(
                                            (sender, e) =>
                                            {

                                                if ( e.result == AsyncMessageResult.Yes )
                                                {
                                                    // The forced retry is logged as a separate add
                                                    // attempt.
                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.EL027, _noteNewItem.JobRecListName);
                                                    ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");

                                                        // Failure codes from the forced add (-29, -19, -15
                                                        // and others) are shown with edit-type messages, not
                                                        // the add messages used for the first attempt.
                                                        if ( !bRet )
                                                        {
                                                            switch ( nRet )
                                                            {
                                                                case -29:

                                                                    AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                    {
                                                                        switch ( e_force.result )
                                                                        {
                                                                            case AsyncMessageResult.OK:
                                                                            completed(bRet);
                                                                            break;

                                                                            default:
                                                                            break;
                                                                        }
                                                                        return;
                                                                    }, "jobRes_ResourceList_RscUsing_Edit_Error", new object[] { list.Get<string>("DisplayName") });

                                                                break;

                                                                case -19:

                                                                    AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                    {
                                                                        switch ( e_force.result )
                                                                        {
                                                                            case AsyncMessageResult.OK:
                                                                            completed(bRet);
                                                                            break;

                                                                            default:
                                                                            break;
                                                                        }
                                                                        return;
                                                                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", new object[] { list.Get<string>("DisplayName") });

                                                                break;

                                                                case -15:

                                                                    AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                    {
                                                                        switch ( e_force.result )
                                                                        {
                                                                            case AsyncMessageResult.OK:
                                                                            completed(bRet);
                                                                            break;

                                                                            default:
                                                                            break;
                                                                        }
                                                                        return;
                                                                    }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", new object[] { ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("DisplayName") });

                                                                break;

                                                                default:

                                                                    AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                    {
                                                                        switch ( e_force.result )
                                                                        {
                                                                            case AsyncMessageResult.OK:
                                                                            completed(bRet);
                                                                            break;

                                                                            default:
                                                                            break;
                                                                        }
                                                                        return;
                                                                    }, "jobRes_ResourceList_Edit_Error", new object[] { list.Get<string>("DisplayName") });

                                                                break;
                                                            }
                                                            // The forced-add failure returns here, so completed
                                                            // is left to the OK handler of the message.
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // On success the owner's selected item becomes
                                                            // _noteItem; in create mode this is the same object
                                                            // as _noteNewItem.
                                                            _noteModel.orgSelItem = _noteItem;
                                                            // The add path passes the saved name to the refresh,
                                                            // while the edit path refreshes with no argument.
                                                            _noteModel.JobResourceListRefresh(list.Get<string>("JobRecListName"));
                                                        }
                                                        // Reached only on success, so bRet is true here.
                                                        completed(bRet);
                                                    });

                                                }
                                                else
                                                {
                                                    // Declining the overwrite ends Apply with false and
                                                    // sends nothing more.
                                                    completed(false);
                                                }
                                            }, "jobRes_ResourceList_Already", new object[] { list.Get<string>("DisplayName") });

                                        break;

                                        // Detail code -13 is shown with the maximum-entries add
                                        // message.
                                        case -13:

                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            switch ( e.result )
                                            {
                                                case AsyncMessageResult.OK:
                                                completed(bRet);
                                                break;

                                                default:
                                                break;
                                            }
                                            return;
                                        }, "jobRes_ResourceList_MaxEntry_Add_Error", new object[] { list.Get<string>("DisplayName") });

                                        break;

                                        // Any other detail code gets the generic add error
                                        // message.
                                        default:

                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            switch ( e.result )
                                            {
                                                case AsyncMessageResult.OK:
                                                completed(bRet);
                                                break;

                                                default:
                                                break;
                                            }
                                            return;
                                        }, "jobRes_ResourceList_Add_Error", new object[] { list.Get<string>("DisplayName") });

                                        break;
                                    }
                                    // Every failed first add returns here. Completion then comes
                                    // only from the message handlers, and only when the user
                                    // presses OK or answers the prompt.
                                    return;
                                }
                                else
                                {
                                    // First add succeeded: select the item and refresh the owner's
                                    // list by the saved name before completing.
                                    _noteModel.orgSelItem = _noteItem;
                                    _noteModel.JobResourceListRefresh(list.Get<string>("JobRecListName"));
                                }
                                // Reached only when the first add succeeded.
                                completed(bRet);
                            });

                    }
                    else
                    {
                        // Rebuilds the merged dict for the edit; it holds the same contents as the
                        // one built at the start of the callback.
                        PropDict list_dist = ChangeListItem(_noteNewItem, NoteCheckList);
                        // The source dict is the original entry's properties, sent with the edited
                        // dict so the service can match and replace the entry.
                        PropDict list_src = _noteItem.getCurrentPropertyDict();

                        // If the string forms of the two dicts are equal, the edit counts as a
                        // no-op and completes true without a service call.
                        if ( list_dist.ToString() == list_src.ToString() )
                        {
                            completed(true);
                            return;
                        }

                        bool bForce = false;
                        // Force is on only when the name is unchanged: editing "A" and keeping "A"
                        // sends true, while renaming it to "B" sends false.
                        if ( _noteItem.DisplayName.Equals(_noteNewItem.JobRecListName) )
                        {
                            bForce = true;
                        }

                        // The edit log uses the original name, not the edited one.
                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.EL028, _noteItem.JobRecListName);

                            // Sends the edit with the force flag worked out above; failures are
                            // handled by detail code below.
                            ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, bForce, SystemConfiguration.Current.ClientUniqueID, (result) =>
                            {
                                bRet = result.Get<bool>("bResult");
                                nRet = result.Get<int>("nDetail");

                                // Same pattern as the add path: message handlers own completion
                                // and the outer callback returns after the switch.
                                if ( !bRet )
                                {
                                    switch ( nRet )
                                    {
                                        // Detail code -16 offers a forced overwrite; the prompt
                                        // names the entry from the merged dict built at the start
                                        // of the callback.
                                        case -16:
                                        AsyncMessage.ShowWarningMessageYN(
                                            (sender, e) =>
                                            {
                                                // Yes repeats the same edit with force true; any
                                                // other answer completes with false.
                                                if ( e.result == AsyncMessageResult.Yes )
                                                {
                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.EL028, _noteItem.JobRecListName);
                                                    // Forced edit after the user agrees; it reuses the
                                                    // same source and edited dicts.
                                                    ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");

                                                        if ( !bRet )
                                                        {
                                                            switch ( nRet )
                                                            {
                                                                // Detail code -42 from the forced edit is shown with
                                                                // the locked message; any other failure gets the
                                                                // generic edit error.
                                                                case -42:

                                                                    AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                    {
                                                                        switch ( e_force.result )
                                                                        {
                                                                            case AsyncMessageResult.OK:
                                                                            completed(bRet);
                                                                            break;
                                                                            default:
                                                                            break;
                                                                        }
                                                                        return;
                                                                    }, "jobRes_ResourceList_Locked_Edit_Error", new object[] { list_src.Get<string>("DisplayName") });

                                                                break;

                                                                default:

                                                                    AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                    {
                                                                        switch ( e_force.result )
                                                                        {
                                                                            case AsyncMessageResult.OK:
                                                                            completed(bRet);
                                                                            break;
                                                                            default:
                                                                            break;
                                                                        }
                                                                        return;
                                                                    }, "jobRes_ResourceList_Edit_Error", new object[] { list_src.Get<string>("DisplayName") });

                                                                break;
                                                            }
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // A successful edit selects the edited item, not the
                                                            // original.
                                                            _noteModel.orgSelItem = _noteNewItem;
                                                            _noteModel.JobResourceListRefresh();
                                                        }
                                                        completed(bRet);
                                                    });
                                                }
                                                else
                                                {
                                                    // Declining the overwrite ends Apply with false.
                                                    completed(false);
                                                }
                                            }, "jobRes_ResourceList_Already", new object[] { list.Get<string>("DisplayName") }
                                        );
                                        break;

                                        // Detail code -19 names the edited entry, while the other
                                        // edit messages name the original.
                                        case -19:
                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            switch ( e.result )
                                            {
                                                case AsyncMessageResult.OK:
                                                completed(bRet);
                                                break;
                                                default:
                                                break;
                                            }
                                            return;
                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", new object[] { list_dist.Get<string>("DisplayName") });
                                        break;

                                        // Detail code -42 is shown with the locked message and no
                                        // retry.
                                        case -42:
                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            switch ( e.result )
                                            {
                                                case AsyncMessageResult.OK:
                                                completed(bRet);
                                                break;
                                                default:
                                                break;
                                            }
                                            return;
                                        }, "jobRes_ResourceList_Locked_Edit_Error", new object[] { list_src.Get<string>("DisplayName") });
                                        break;

                                        // Detail code -29 asks whether to force the edit while the
                                        // resource is in use; Yes retries with force true.
                                        case -29:
                                        AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                        {
                                            switch ( e.result )
                                            {
                                                // The Yes branch runs the same forced edit and
                                                // result handling as the -16 branch.
                                                case AsyncMessageResult.Yes:
                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.EL028, _noteItem.JobRecListName);
                                                    // Forced retry after the in-use prompt; the -42 and
                                                    // default failures are reported in the same way as
                                                    // in the -16 branch.
                                                    ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");

                                                        if ( !bRet )
                                                        {
                                                            switch ( nRet )
                                                            {
                                                                case -42:

                                                                    AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                    {
                                                                        switch ( e_force.result )
                                                                        {
                                                                            case AsyncMessageResult.OK:
                                                                            completed(bRet);
                                                                            break;
                                                                            default:
                                                                            break;
                                                                        }
                                                                        return;
                                                                    }, "jobRes_ResourceList_Locked_Edit_Error", new object[] { list_src.Get<string>("DisplayName") });

                                                                break;

                                                                default:

                                                                    AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                    {
                                                                        switch ( e_force.result )
                                                                        {
                                                                            case AsyncMessageResult.OK:
                                                                            completed(bRet);
                                                                            break;
                                                                            default:
                                                                            break;
                                                                        }
                                                                        return;
                                                                    }, "jobRes_ResourceList_Edit_Error", new object[] { list_src.Get<string>("DisplayName") });

                                                                break;
                                                            }
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            _noteModel.orgSelItem = _noteNewItem;
                                                            _noteModel.JobResourceListRefresh();
                                                        }
                                                        completed(bRet);
                                                    });


                                                break;

                                                // Any answer other than Yes ends Apply with false.
                                                default:
                                                completed(false);

                                                break;
                                            }
                                            return;
                                        }, "jobRes_ResourceList_RscUsing_Force_Edit", new object[] { list_src.Get<string>("DisplayName") });
                                        break;

                                        default:
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            switch ( e.result )
                                            {
                                                case AsyncMessageResult.OK:
                                                completed(bRet);
                                                break;
                                                default:
                                                break;
                                            }
                                            return;
                                        }, "jobRes_ResourceList_Edit_Error", new object[] { list_src.Get<string>("DisplayName") });
                                        break;
                                    }
                                    // Every failed first edit returns here, so completion comes
                                    // only from the message handlers.
                                    return;
                                }
                                else
                                {
                                    // Edit succeeded on the first try: select the edited item and
                                    // refresh the owner's list.
                                    _noteModel.orgSelItem = _noteNewItem;
                                    _noteModel.JobResourceListRefresh();
                                }
                                // Reached only on success, so this passes true.
                                completed(bRet);
                            });
                    }
                }
                else
                {
                    // Validation failed, so nothing is sent and the dialog gets false.
                    completed(false);
                }

            });
        }

        /// <summary>
        /// Returns the item's current property dict with each check item's state written under that
        /// item's PropKey, which is the key CheckListName reads.
        /// </summary>
        private PropDict ChangeListItem( NoteItemModel listItem, ObservableCollection<NoteCheckItemModel> NoteCheckList )
        {
            // Begins from the item's current properties, so the name and comment set through the
            // bound properties are included.
            PropDict dict = listItem.getCurrentPropertyDict();

            // Each check item overwrites its own key; keys with no matching check item keep the
            // values they already had.
            foreach ( NoteCheckItemModel item in NoteCheckList )
            {
                // Converts the stored int id back to the enum so that PropKey gives the key that
                // CheckListName read.
                NoteItemModel.NOTE_CHECK_ID check_id = (NoteItemModel.NOTE_CHECK_ID)Enum.ToObject(typeof(NoteItemModel.NOTE_CHECK_ID), item.CheckItemId);

                var id = check_id.ToString();

                // Writes the checked state as a bool, matching the Get<bool> used when the list
                // was built.
                dict.Set<bool>(NoteItemModel.PropKey(check_id), item.IsCheckItem);
            }

            // Apply uses this dict as the added entry or as the edited dict.
            return dict;
        }

        #region Bindprop
        /// <summary>
        /// Bound name field; reading it before Load has set _noteNewItem throws.
        /// </summary>
        public string JobRecListNameProp
        {
            get { return _noteNewItem.DisplayName; }
            // Sets both the stored name and the display name so they stay equal; Apply validates
            // and sends JobRecListName, while the getter shows DisplayName.
            set
            {
                _noteNewItem.JobRecListName = value;
                _noteNewItem.DisplayName = value;
            }
        }

        /// <summary>
        /// Bound comment field; like the name, it needs _noteNewItem to be set.
        /// </summary>
        public string JobRecListCommentProp
        {
            get { return _noteNewItem.DisplayComment; }
            // Sets both the comment and the display comment; Apply validates JobRecListComment.
            set
            {
                _noteNewItem.JobRecListComment = value;
                _noteNewItem.DisplayComment = value;
            }
        }


        /// <summary>
        /// Check items bound to the dialog; null until Load or NoteItemInit builds them, and Apply
        /// reads their states through this property.
        /// </summary>
        public ObservableCollection<NoteCheckItemModel> NoteCheckList
        {
            get
            {
                return _noteCheckList;
            }

            set
            {
            }
        }

        #endregion


    }
}
