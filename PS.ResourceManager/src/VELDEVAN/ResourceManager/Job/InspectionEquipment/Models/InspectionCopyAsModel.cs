/*
 * Lets the user save an inspection profile under a new name and comment. The constructor keeps the
 * caller's property dictionary and remembers the name the profile started with. Apply checks the
 * name and writes Name and Comment into that dictionary. If the name is unchanged it first asks
 * whether to overwrite. Either way it runs an asynchronous name check, sets OldName, logs the save
 * and calls UpdateInspectionProfileInfo. That method sends the dictionary to the job service,
 * reacts to the result code, and may retry itself after a yes/no question; on success the new name
 * and comment go back through the factory.
 */
using System;
using System.Linq;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
using ApplicationStrings = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    /// <summary>
    /// The inspection copy as dialog model class.
    /// </summary>
    public class InspectionCopyAsModel: PropsDialogModel
    {
        #region Fields

        /// <summary>
        /// The factory to inspection copy as
        /// </summary>
        private InspectionCopyAsFactory _factory;

        /// <summary>
        /// Name the profile had when the dialog opened; Apply compares ProfileName with it to
        /// choose the overwrite-confirmation path, and the RscExist retry and the error messages
        /// use it.
        /// </summary>
        private string _originalName = string.Empty;

        /// <summary>
        /// Dictionary handed in by the caller and replaced in the constructor; Apply writes Name,
        /// Comment and OldName into it, and it is the object sent to the service.
        /// </summary>
        private PropDict _info = new PropDict();

        /// <summary>
        /// Inlineの追加/編集で_profileの名前を保持する
        /// </summary>
        private string _profileName = string.Empty;

        /// <summary>
        /// InlineのComment
        /// </summary>
        private string _comment = string.Empty;
        #endregion

        #region Properties

        /// <summary>
        /// プロファイル名
        /// </summary>
        public string ProfileName
        {
            get { return _profileName; }
            set
            {
                _profileName = value;
                this.OnPropertyChanged("ProfileName");
            }
        }

        /// <summary>
        /// コメント
        /// </summary>
        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
                this.OnPropertyChanged("Comment");
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionCopyAsModel"/> class.
        /// new
        /// </summary>
        public InspectionCopyAsModel(PropDict info, InspectionCopyAsFactory factory)
        {
            // ProfileName and _originalName start from the same Name, so until the user edits the
            // name, Apply takes the same-name branch and asks before overwriting.
            ProfileName = info.Get<string>("Name");
            _originalName = info.Get<string>("Name");
            _factory = factory;
            _info = info;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Loads the model sync.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Nothing to fetch, so loading reports success at once.
            completed(true);
        }

        /// <summary>
        /// Applies the model sync.
        /// </summary>
        /// <returns><c>true</c> if apply success; otherwise, <c>false</c>.</returns>
        public override void Apply(Action<bool> completed)
        {
            // An empty or null name is rejected before anything is written to the dictionary.
            if (string.IsNullOrEmpty(ProfileName))
            {
                AsyncMessage.ShowErrorMessage(null, "inspectionProp_nameNone_error");

                completed(false);

                return;
            }

            // A null dictionary ends with the apply-failed message instead of a save attempt.
            if (_info == null)
            {
                AsyncMessage.ShowErrorMessage(null, "inspectionProp_Apply_failed");

                completed(false);

                return;
            }

            // Name and Comment are written before the branch, so both paths send the edited
            // values.
            _info.Set("Name", ProfileName);
            _info.Set("Comment", Comment);

            // 名称未変更の場合、上書きの確認を行う
            if (ProfileName.Equals(_originalName))
            {
                // Only a Yes answer continues to the name check; any other answer ends Apply with
                // false.
                AsyncMessage.ShowWarningMessage((object s, AsyncMessageNotifyEventArgs ev) =>
                {
                    if (ev.result == AsyncMessageResult.Yes)
                    {
                        #region 名称チェック
                        // The name check answers in its callback, with the comment passed as the
                        // last argument; a false result ends Apply without sending anything.
                        CmsCommonUtils.IsValid(ProfileName, result_data =>
                        {
                            if (!result_data)
                            {
                                completed(false);
                                return;
                            }

                            // When overwriting in place, OldName carries the same name; the
                            // renamed path below sends it empty instead.
                            _info.Set<string>("OldName", ProfileName);

                            // A PROCEDURE_AUTO_SAVE log entry with the profile name is written
                            // before the update request.
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PROCEDURE_AUTO_SAVE, ProfileName);
                            // The first request is sent unforced; a forced retry only happens
                            // through the RscExist answer in UpdateInspectionProfileInfo.
                            UpdateInspectionProfileInfo(_info, false, (updateRet) =>
                            {
                                completed(updateRet);
                            });
                        }, Comment);
                        #endregion
                    }
                    else
                    {
                        completed(false);
                    }
                }, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN, "inspectionProp_sameName_notify");
            }
            else
            {
                #region 名称チェック
                // A new name skips the overwrite question and goes straight to the name check.
                CmsCommonUtils.IsValid(ProfileName, result_data =>
                {
                    if (!result_data)
                    {
                        completed(false);
                        return;
                    }

                    // An empty OldName tells the service there is no earlier name for this save.
                    _info.Set<string>("OldName", string.Empty);

                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PROCEDURE_AUTO_SAVE, ProfileName);
                    UpdateInspectionProfileInfo(_info, false, (updateRet) =>
                    {
                        completed(updateRet);
                    });
                }, Comment);
                #endregion
            }
        }

        /// <summary>
        /// Updates the inspection profile information.
        /// </summary>
        public void UpdateInspectionProfileInfo(PropDict dict, bool bForce, Action<bool> completed)
        {
            // BForce lives in the dictionary itself, so each recursive retry, which reuses the
            // same dictionary, overwrites the flag from the previous attempt.
            dict.Set<bool>("BForce", bForce);
            // Declared once for the lambdas below; each success branch builds a fresh dictionary
            // into it.
            PropDict repDict;

            // The service answers with a ResourceResult in this callback; each case either
            // finishes with completed or shows a message whose answer decides the outcome.
            ServiceLocator.Job.SetInspectionTemplate(dict, (res) =>
            {
                switch (res)
                {
                    case ResourceResult.OK:
                        // On success the new Name and Comment are handed back to the factory
                        // before completed(true), so the caller can read them when the dialog
                        // finishes.
                        repDict = new PropDict();
                        repDict.Add<string>("Name", ProfileName);
                        repDict.Add<string>("Comment", Comment);

                        _factory.SetFactoryProps(null, repDict);

                        completed(true);
                        break;

                    case ResourceResult.RscExist:
                        // An existing resource leads to a yes/no question; Yes sets OldName to the
                        // starting name and retries with bForce true, and No ends with false.
                        AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                dict.Set<string>("OldName", _originalName);
                                // The retry's own OK branch already hands the props to the
                                // factory, and this callback sets them again after completed when
                                // the retry succeeds.
                                UpdateInspectionProfileInfo(dict, true, (updateRet) =>
                                {
                                    completed(updateRet);

                                    if (updateRet)
                                    {
                                        repDict = new PropDict();
                                        repDict.Add<string>("Name", ProfileName);
                                        repDict.Add<string>("Comment", Comment);

                                        _factory.SetFactoryProps(null, repDict);
                                    }
                                });
                            }
                            else
                            {
                                completed(false);
                            }

                        }, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN, "inspection_sameName_notify");
                        break;

                    case ResourceResult.NG_SameFileName:
                        // A same-file-name result asks with the profile name in the message; Yes
                        // sets OldName to the new name and retries unforced.
                        AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                dict.Set<string>("OldName", ProfileName);
                                UpdateInspectionProfileInfo(dict, false, (updateRet) =>
                                {
                                    completed(updateRet);

                                    if (updateRet)
                                    {
                                        repDict = new PropDict();
                                        repDict.Add<string>("Name", ProfileName);
                                        repDict.Add<string>("Comment", Comment);

                                        _factory.SetFactoryProps(null, repDict);
                                    }
                                });
                            }
                            else
                            {
                                completed(false);
                            }

                        }, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN, "file_rename_using", ProfileName);
                        break;

                    case ResourceResult.NG_Lock:
                        // A locked resource is logged and reported with the starting name, and the
                        // save fails at once.
                        Logger.Error("InspectionEditor edit failed by Other from {0}", ProfileName);
                        AsyncMessage.ShowErrorMessage(null, "file_edit_locked", _originalName);
                        completed(false);
                        break;
                    case ResourceResult.RscMaxEntry:
                        Logger.Error("InspectionEditor edit failed by Other from {0}", ProfileName);
                        // For a full resource table, completed(false) runs only when the user
                        // answers OK in the error message.
                        AsyncMessage.ShowErrorMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                        }, "file_MaxEntry_Add_Error", ProfileName);
                        break;

                    default:
                        // Any other result code is reported with the starting name, then logged
                        // and finished with false once the message callback runs.
                        AsyncMessage.ShowErrorMessage((object s, AsyncMessageNotifyEventArgs ev) =>
                        {
                            Logger.Error("Profile inspection failed by Other from {0}", _originalName);
                            completed(false);
                        }, "area_write_n_error", _originalName);
                        break;
                }
            });
        }
        #endregion
    }
}
