/*
 * Validates a name for a DeviceLink adjust-target (CMYK→CMYK) profile and asks the resource
 * service to create that profile, showing a progress dialog while it runs. Apply rejects an empty
 * name, checks the name asynchronously through CmsCommonUtils.IsValid, and only then calls
 * SaveTarget. SaveTarget opens the progress dialog, writes flags, name, comment and the selected
 * resource set into the shared _inData dictionary, and sends it to
 * ResourceProxy.CreateAdjustCMYKTarget. On success the returned ticket id is stored on the
 * progress factory. On a name clash the user can choose to overwrite, which resends the same
 * dictionary with ForceFlag set under a new progress dialog; other failures log, close the dialog
 * and report false.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Profile.OldResources;
using TalviTec.PPSP.ResourceManager.Utils;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.Res;
using TalviTec.PPSP.Framework.Common;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class DeviceLinkAdjustSaveModel : PropsDialogModel
    {
        private DeviceLinkAdjustSaveFactory _factory;
        /// <summary>
        /// The dictionary passed to the constructor replaces this initial one, so the keys
        /// SaveTarget writes go into the caller's dictionary, and the same contents are reused for
        /// the overwrite retry.
        /// </summary>
        private PropDict _inData = new PropDict();

        /// <summary>
        /// 機器ID
        /// </summary>
        public UInt32 IotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// Starts as the current dated string, so Apply's empty-name check passes unless the user
        /// clears the field.
        /// </summary>
        private String _name = InternationalPreference.Current.getCurrentDatedString();
        private String _comment = String.Empty;

        public String Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                // The change notification lets a bound view pick up the new value; Comment raises
                // its own in the same way.
                OnPropertyChanged("Name");
            }
        }

        public String Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
                OnPropertyChanged("Comment");
            }
        }

        public DeviceLinkAdjustSaveModel(DeviceLinkAdjustSaveFactory Factory, PropDict inData)
            : base()
        {
            _factory = Factory;
            _inData = inData;
        }

        /// <summary>
        /// Nothing needs loading, so success is reported at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // Only an exact empty string is caught here; a null or whitespace-only name goes on to
            // IsValid.
            if (String.Empty.Equals(this.Name))
            {
                // 名前が未入力エラー
                AsyncMessage.ShowWarningMessage(null, AsyncMessageLevel.Error, "devicelinkNew_fileName_none");
                completed(false);
                return;
            }

            // IsValid answers through its callback, and SaveTarget runs only when that answer is
            // true; the third argument is passed as an empty string.
            CmsCommonUtils.IsValid(Name, (result_data) =>
            {
                if (!result_data)
                {
                    completed(false);
                    return;
                }
                else
                {
                    SaveTarget(completed);
                    return;
                }
            }, "");
            // Apply returns before anything is saved; completed is called later from a callback.
            return;
        }

        /// <summary>
        /// DeviceLink調整ターゲット(CMYK→CMYK)プロファイルの保存処理。
        /// </summary>
        /// <param name="completed">処理終了時のイベントハンドラ</param>
        private void SaveTarget(Action<bool> completed)
        {
            // プログレスダイアログを show する際に必要な情報を格納します。
            DeviceLinkProfileProgressFactory factory = new DeviceLinkProfileProgressFactory((int)IotId, Name, DEVICELINK_PROGRESS_TYPE.ADJUSTTARGET);
            // The progress dialog opens before the request is sent, so the ticket id can be set on
            // the factory once the server replies; the dialog's final status reaches completed
            // through ProgressShow.
            ProgressShow(factory, new Action<bool>((res) =>
                {
                    completed(res);
                }));

            // DeviceLink調整ターゲット(CMYK→CMYK)プロファイル保存を実行します。
            _inData.Set<bool>("ForceFlag", false);
            _inData.Set<string>("Name", Name);
            _inData.Set<string>("Comment", Comment);
            _inData.Set<bool>("NeedFxa", true);

            // The profile is created in whichever resource set is currently selected.
            _inData.Set<string>("RsName",
                                ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            ConsoleLogGenerator.Current.AddLog(
                ConsoleLogType.DEVICELINK_ADJUST_SAVE_TARGET_START, Name);

            ResourceProxy.CreateAdjustCMYKTarget(_inData,
                (PropDict resultDict, ResourceResult result) =>
                {
                    // The name already exists, so the user is asked whether to overwrite, with
                    // Name shown in the message.
                    if (result == ResourceResult.RSCRSC_ENNAMEALREADYEXIST)
                    {
                        // すでに同名のプロファイルがあった
                        AsyncMessage.ShowWarningMessage(
                            (sender, e) =>
                            {
                                // The first progress dialog is closed whichever button was
                                // pressed, before the choice is checked.
                                factory.DialogView.Close();

                                if (e.result == AsyncMessageResult.OK)
                                {
                                    // 「OK」を押された場合は上書きしてもう一度作り直しする
                                    _inData.Set<bool>("ForceFlag", true);

                                    // プログレスダイアログ表示
                                    factory = new DeviceLinkProfileProgressFactory((int)IotId, this.Name, DEVICELINK_PROGRESS_TYPE.ADJUSTTARGET);
                                    // Reassigning factory makes the retry's closures, which set
                                    // TicketId and call DialogView.Close, act on the new dialog.
                                    ProgressShow(factory, new Action<bool>((res) =>
                                        {
                                            completed(res);
                                        }));

                                    // The dictionary is resent unchanged except for ForceFlag, so
                                    // Name, Comment, NeedFxa and RsName keep the values from the
                                    // first attempt.
                                    ResourceProxy.CreateAdjustCMYKTarget(_inData,
                                        (PropDict secondResultDict, ResourceResult secondresult) =>
                                        {

                                            if (secondresult == ResourceResult.ServerResultSuccess)
                                            {
                                                // The dialog stays open here; the progress dialog
                                                // follows the ticket and reports its own outcome
                                                // through ProgressShow.
                                                factory.TicketId = (UInt32)secondResultDict.Get<UInt32>("TickedId");
                                            }
                                            else if (secondresult == ResourceResult.RSCRSC_EALREADYMODIFYING)
                                            {
                                                //It is already processing
                                                Logger.Error("Cretae new devicelink adjust failed by RscModifyNG from {0}",
                                                    Name);

                                                // The dialog is closed and false reported only after
                                                // the user dismisses the error message.
                                                AsyncMessage.ShowErrorMessage((s, ev) => { factory.DialogView.Close();
                                                    completed(false);
                                                },
                                                "jobRes_ResourceList_Modify_NG_Edit_Error",
                                                Name);
                                            }
                                            else if (secondresult == ResourceResult.MaximumCapacityExceededCMA)
                                            {
                                                //Disk Full
                                                Logger.Error("Cretae new devicelink adjust failed by DiskFull from {0}",
                                                    Name);

                                                AsyncMessage.ShowErrorMessage((s, ev) => { factory.DialogView.Close();
                                                    completed(false);
                                                },
                                                "jobRes_ResourceList_DiskFull_Add_Error",
                                                Name);
                                            }
                                            else
                                            {
                                                //others
                                                Logger.Error("Save devicelink adjust failed by Other from {0}",
                                                    Name);

                                                AsyncMessage.ShowErrorMessage((s, ev) => { factory.DialogView.Close();
                                                    completed(false);
                                                },
                                                "deviceLink_saveAdjust_failed");
                                            }
                                        });
                                }
                                else
                                {
                                    // 「キャンセル」を押された場合は終了する。
                                    completed(false);
                                }
                            }, ResultButtons.OKCancel, "deviceLinkProf_New_override", Name);

                    }
                    else if (result == ResourceResult.ServerResultSuccess)
                    {
                        // First attempt succeeded: the ticket id from the result lets the open
                        // progress dialog track the job.
                        factory.TicketId = (UInt32)resultDict.Get<UInt32>("TickedId");
                    }
                    else if (result == ResourceResult.RSCRSC_EALREADYMODIFYING)
                    {
                        //It is already processing
                        Logger.Error("Cretae new devicelink adjust failed by RscModifyNG from {0}",
                            Name);

                        // Same handling as in the retry: the dialog closes and false is reported
                        // once the message is dismissed.
                        AsyncMessage.ShowErrorMessage((s, ev) => { factory.DialogView.Close();
                            completed(false);
                        },
                        "jobRes_ResourceList_Modify_NG_Edit_Error",
                        Name);
                    }
                    else if (result == ResourceResult.MaximumCapacityExceededCMA)
                    {
                        //Disk Full
                        Logger.Error("Cretae new devicelink adjust failed by DiskFull from {0}",
                            Name);

                        // Storage-capacity failure, shown with the profile name.
                        AsyncMessage.ShowErrorMessage((s, ev) => { factory.DialogView.Close();
                            completed(false);
                        },
                        "jobRes_ResourceList_DiskFull_Add_Error",
                        Name);
                    }
                    else
                    {
                        //others
                        Logger.Error("Save devicelink adjust failed by Other from {0}",
                            Name);

                        // Any other result gets the generic save-failed message, without the name.
                        AsyncMessage.ShowErrorMessage((s, ev) => { factory.DialogView.Close();
                            completed(false);
                        },
                        "deviceLink_saveAdjust_failed");
                    }
                });
        }

        /// <summary>
        /// プログレス表示.
        /// </summary>
        /// <param name="factory">プログレス表示ファクトリ</param>
        /// <param name="completed">完了通知</param>
        private void ProgressShow(DeviceLinkProfileProgressFactory factory, Action<bool> completed)
        {
            // The second callback argument is a progress status; it is compared as an int or cast
            // to PROGRESS_STATUS.
            factory.ShowDialog((result, dict) =>
                {
                    // Only SUCCESS reports true, and no message is shown for it.
                    if (((int)dict == (int)PROGRESS_STATUS.SUCCESS))
                    {
                        // OKのみ
                        completed(true);
                        return;
                    }
                    else if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL)
                    {
                        // A cancel the user asked for is reported as false with an information
                        // message rather than an error.
                        AsyncMessage.ShowInformationMessage(null,
                             "deviceLink_saveAdjust_cancelInfo");

                        completed(false);
                        return;
                    }
                    else if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL_FAIL)
                    {
                        // If cancelling failed, an error message is shown and false is reported.
                        AsyncMessage.ShowErrorMessage(null,
                             "deviceLink_saveAdjust_cancelFailed");

                        completed(false);
                        return;
                    }

                    // Any status not handled above falls through to the generic failure message.
                    AsyncMessage.ShowErrorMessage(null,
                        "deviceLink_saveAdjust_failed");

                    completed(false);

                    return;
                });
            return;
        }
    }
}
