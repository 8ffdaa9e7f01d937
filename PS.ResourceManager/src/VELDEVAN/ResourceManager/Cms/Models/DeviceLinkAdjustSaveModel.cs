/*
 * Runs a dialog that takes a target name and a comment, checks them, and then asks the resource
 * service to create a colour adjustment target while a progress dialog is shown. Apply rejects an
 * empty name and then validates it asynchronously through CmsCommonUtils.IsValid. Only a valid
 * name reaches SaveTarget. SaveTarget opens the progress dialog, writes the request into the
 * shared _inData dictionary and calls ResourceProxy.CreateAdjustCMYKTarget. If the name already
 * exists, the user is asked whether to overwrite. On OK, the first progress dialog is closed and
 * the same request is sent again with ForceFlag set.
 */
using System;
using Telerik.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Controls;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.ResourceSet;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// カラー補正(デバイスリンク)ターゲット保存モデルクラス
    /// </summary>
    public class DeviceLinkAdjustSaveModel : PropsDialogModel
    {
        /// <summary>
        /// Factory
        /// </summary>
        private DeviceLinkAdjustSaveFactory _factory = null;

        /// <summary>
        /// ターゲット名
        /// </summary>
        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                // Raising the change notification keeps a bound view in step when Name is set from
                // code, for example by the dated default name.
                this.OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// コメント
        /// </summary>
        public string Comment
        {
            get => _comment;
            set
            {
                _comment = value;
                this.OnPropertyChanged(nameof(Comment));
            }
        }

        /// <summary>
        /// 引渡しパラメータ
        /// </summary>
        PropDict _inData = new VELDEVAN.PrintService.PropDict();


        /// <summary>
        /// ユニット
        /// </summary>
        public uint IotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// ターゲット名
        /// </summary>
        private string _name = InternationalPreference.Current.getCurrentDatedString();

        /// <summary>
        /// コメント
        /// </summary>
        private string _comment = string.Empty;

        /// <summary>
        /// 初期化処理
        /// </summary>
        public DeviceLinkAdjustSaveModel(DeviceLinkAdjustSaveFactory Factory, PropDict inData)
        {
            // The factory is only stored here. The caller's dictionary takes the place of the
            // empty default, so any entries the caller put in it go with the request that
            // SaveTarget builds.
            _factory = Factory;
            _inData = inData;
        }

        /// <summary>
        /// 表示時データ取得
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // Nothing has to be fetched before the dialog is shown, so success is reported at
            // once.
            completed(true);
        }

        /// <summary>
        /// OK処理
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // ターゲット名未入力
            if (string.Empty.Equals(Name))
            {
                // Only the exact empty string is caught here. A null Name is not equal to
                // string.Empty and goes on to IsValid.
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "devicelinkNew_fileName_none");
                completed(false);
                return;
            }

            //保存名チェック
            CmsCommonUtils.IsValid(Name, (result_data) =>
                {
                    // IsValid reports through a callback. A false result ends the dialog action
                    // with completed(false), and nothing is saved.
                    if (!result_data)
                    {
                        completed(false);
                        return;
                    }
                    // The completed callback is passed on, and the outcome of the save decides the
                    // dialog result from here on.
                    SaveTarget(completed);
                    return;
                }, "");
        }

        /// <summary>
        /// ターゲット保存
        /// </summary>
        private void SaveTarget(Action<bool> completed)
        {
            // 進捗画面
            DeviceLinkProfileProgressFactory deviceLinkProfileProgressFactory = new DeviceLinkProfileProgressFactory((int)this.IotId,this.Name, DEVICELINK_PROGRESS_TYPE.ADJUSTTARGET);
            // The progress dialog is opened before the request is sent. Its final status, mapped
            // by ProgressShow, is what normally calls completed.
            ProgressShow(deviceLinkProfileProgressFactory, res =>
            {
                completed(res);
            });
            // The first attempt does not force the save. An existing target with the same name
            // comes back as PROF_NG and is not overwritten without the user's consent.
            _inData.Set<bool>("ForceFlag", false);
            _inData.Set<string>("Name", this.Name);
            _inData.Set<string>("Comment", this.Comment);
            _inData.Set<bool>("NeedFxa", true);
            // リソースセット名（UIで指定された物を設定する）
            _inData.Set<string>("RsName",ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CREATE_COLOR_ADJUSTMENT_TARGET_EXECUTE, Name);
            // The result code picks the path. PROF_NG asks whether to overwrite. OK hands the
            // ticket id to the progress dialog. RscModifyNG, DiskFull and any other code are
            // logged and shown as a message, and then the progress dialog is closed before
            // completed(false).
            ResourceProxy.CreateAdjustCMYKTarget(_inData, (resultDict, result) =>
            {
                // 上書き確認
                if (result == ResourceResult.PROF_NG)
                {
                    AsyncMessage.ShowWarningMessage((sender, e) =>
                    {
                        // The first progress dialog is closed before the user's choice is acted
                        // on. Either a new dialog is opened for the retry, or completed(false) is
                        // reported on Cancel.
                        deviceLinkProfileProgressFactory.DialogView.CloseDialog(() =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                // Only ForceFlag changes. Name, Comment, NeedFxa and RsName stay
                                // in _inData from the first attempt, so the retry sends the same
                                // request as an overwrite.
                                _inData.Set<bool>("ForceFlag", true);
                                // 進捗画面
                                deviceLinkProfileProgressFactory = new DeviceLinkProfileProgressFactory((int)this.IotId, this.Name, DEVICELINK_PROGRESS_TYPE.ADJUSTTARGET);
                                ProgressShow(deviceLinkProfileProgressFactory, res =>
                                {
                                    completed(res);
                                });
                                ResourceProxy.CreateAdjustCMYKTarget(_inData, (secondResultDict, secondresult) =>
                                {
                                    if (secondresult == ResourceResult.OK)
                                    {
                                        // The ticket id is read under the key "TickedId". Passing
                                        // it to the factory lets the open progress dialog follow
                                        // the job that the service started.
                                        deviceLinkProfileProgressFactory.TicketId = secondResultDict.Get<uint>("TickedId");
                                    }
                                    else if (secondresult == ResourceResult.RscModifyNG)
                                    {
                                        // The retry handles the same failure codes in the same way
                                        // as the first attempt. It does not ask about overwriting
                                        // again, because ForceFlag is already true.
                                        Logger.Error("Cretae new devicelink adjust failed by RscModifyNG from {0}", this.Name);
                                        AsyncMessage.ShowWarningMessageOK((s, ev) =>
                                        {
                                            deviceLinkProfileProgressFactory.DialogView.CloseDialog(() =>
                                            {
                                                completed(false);
                                            });
                                        }, "profile_Modify_NG_Edit_Error", this.Name);
                                    }
                                    else if (secondresult == ResourceResult.DiskFull)
                                    {
                                        Logger.Error("Cretae new devicelink adjust failed by DiskFull from {0}", this.Name);
                                        AsyncMessage.ShowWarningMessageOK((s, ev) =>
                                        {
                                            deviceLinkProfileProgressFactory.DialogView.CloseDialog(() =>
                                            {
                                                completed(false);
                                            });
                                        }, "profile_DiskFull_Add_Error", this.Name);
                                    }
                                    else
                                    {
                                        Logger.Error("Save devicelink adjust failed by Other from {0}", this.Name);
                                        AsyncMessage.ShowErrorMessage((s, ev) =>
                                        {
                                            deviceLinkProfileProgressFactory.DialogView.CloseDialog(() =>
                                            {
                                                completed(false);
                                            });
                                        }, "deviceLink_saveAdjust_failed");
                                    }
                                });
                            }
                            else
                            {
                                // If the user declines to overwrite, the dialog action ends as not
                                // applied, and no second request is made.
                                completed(false);
                            }
                        });
                    }, AsyncMessageButton.OK_BTN | AsyncMessageButton.CANCEL_BTN, "deviceLinkProf_New_override", Name);
                }
                else if (result == ResourceResult.OK)
                {
                    // On success the result is not reported here. completed comes later, from the
                    // progress dialog's final status through ProgressShow.
                    deviceLinkProfileProgressFactory.TicketId = resultDict.Get<uint>("TickedId");
                }
                else if (result == ResourceResult.RscModifyNG)
                {
                    // Each failure closes the progress dialog only after the user dismisses the
                    // message. completed(false) is then called from the close callback.
                    Logger.Error("Cretae new devicelink adjust failed by RscModifyNG from {0}", this.Name);
                    AsyncMessage.ShowWarningMessageOK((s, ev) =>
                    {
                        deviceLinkProfileProgressFactory.DialogView.CloseDialog(() =>
                        {
                            completed(false);
                        });
                    }, "profile_Modify_NG_Edit_Error", this.Name);
                }
                else if (result == ResourceResult.DiskFull) 
                {
                    Logger.Error("Cretae new devicelink adjust failed by DiskFull from {0}", this.Name);
                    AsyncMessage.ShowWarningMessageOK((s, ev) =>
                    {
                        deviceLinkProfileProgressFactory.DialogView.CloseDialog(() =>
                        {
                            completed(false);
                        });
                    }, "profile_DiskFull_Add_Error", this.Name);
                }
                else
                {
                    Logger.Error("Save devicelink adjust failed by Other from {0}", this.Name);
                    AsyncMessage.ShowErrorMessage((s, ev) =>
                    {
                        deviceLinkProfileProgressFactory.DialogView.CloseDialog(() =>
                        {
                            completed(false);
                        });
                    }, "deviceLink_saveAdjust_failed");
                }
            });
        }
    
        /// <summary>
        /// 進捗画面表示処理
        /// </summary>
        /// <param name="deviceLinkProfileProgressFactory"></param>
        /// <param name="completed"></param>
        private void ProgressShow(DeviceLinkProfileProgressFactory deviceLinkProfileProgressFactory, Action<bool> completed)
        {
            // The second callback argument carries the progress status and is cast to
            // PROGRESS_STATUS. Only STS_OK turns into true.
            deviceLinkProfileProgressFactory.ShowDialog((result, dict) =>
            {
                if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.STS_OK)
                {
                    completed(true);
                    return;
                }
                else if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL)
                {
                    // A cancel that succeeded is reported as information and not as an error, but
                    // the save still counts as not done.
                    AsyncMessage.ShowInformationMessage(null, "deviceLink_saveAdjust_cancelInfo");
                    completed(false);
                    return;
                }
                else if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL_FAIL)
                {
                    // A cancel that failed is shown as an error, and the save is reported as not
                    // done.
                    AsyncMessage.ShowErrorMessage(null, "deviceLink_saveAdjust_cancelFailed");
                    completed(false);
                    return;
                }
                // Any status other than the three checked above falls through to the general
                // save-failed message.
                AsyncMessage.ShowErrorMessage(null, "deviceLink_saveAdjust_failed");
                completed(false);
            });
        }
    }
}
