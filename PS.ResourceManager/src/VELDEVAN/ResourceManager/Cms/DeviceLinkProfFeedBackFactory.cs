/*
 * Shows the device-link feedback result dialog for one IoT device and reports any load error once
 * the view has loaded. The constructor picks the title, size, button set and button labels from
 * the touch mode, the pointing device and the locale. ShowDialog copies the two button-clicked
 * flags into a new model and loads it. On success it builds the view, sets the default and OK
 * button states, adjusts button columns for one theme, and subscribes to Loaded. At that point
 * ShowLoadErrorMessage maps the LoadResult and ResourceResult properties to a message whose
 * callback clears the model field that failed.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System.Text;
using System.Windows;


namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// [c#]DeviceLinkProfFeedBackFactoryの実装クラス（CMS）
    /// </summary>
    public class DeviceLinkProfFeedBackFactory : DialogFactory<DeviceLinkProfFeedBackModel, DeviceLinkProfFeedBackVM, DeviceLinkProfFeedBackView>
    {
        /// <summary>
        /// ラジオボタンの幅
        /// </summary>
        private const int WIDTH =  710;

        /// <summary>
        /// ハイエンドのボタン高さ
        /// </summary>
        private const int HEIGHT = 480;

        /// <summary>
        /// 言語
        /// </summary>
        private const string TH = "th-TH";

        /// <summary>
        /// タイ語時の幅
        /// </summary>
        private const int WIDTH_TH = 820;

        /// <summary>
        /// IoTID
        /// </summary>
        private int _iotId;

        /// <summary>
        /// モデル
        /// </summary>
        private DeviceLinkProfFeedBackModel _model;

        /// <summary>
        /// 読込結果
        /// </summary>
        private FeedBackLoadResult _loadResult;

        /// <summary>
        /// リソース処理結果
        /// </summary>
        private ResourceResult _resourceResult;

        /// <summary>
        /// 印刷ボタン押下済みかどうか
        /// </summary>
        private bool _isPrintButtonClicked;

        /// <summary>
        /// 開始ボタン押下済みかどうか
        /// </summary>
        private bool _isStartButtonClicked;

        /// <summary>
        /// 読込結果
        /// </summary>
        public FeedBackLoadResult LoadResult
        {
            // LoadResult is public and settable; its value when the view's Loaded event fires
            // decides which error message ShowLoadErrorMessage shows.
            get { return _loadResult; }
            set { _loadResult = value; }
        }

        /// <summary>
        /// リソース処理結果
        /// </summary>
        public ResourceResult ResourceResult
        {
            // ResourceResult is read only for FeedBackLoadResult.MakeFBDifferenceDefaultError,
            // where it picks an error-code-specific message.
            get { return _resourceResult; }
            set { _resourceResult = value; }
        }

        /// <summary>
        /// 印刷ボタン押下済みかどうか
        /// </summary>
        public bool IsPrintButtonClicked
        {
            // This value is copied into the model at the start of ShowDialog, so it must be set
            // before ShowDialog is called to have any effect.
            get { return _isPrintButtonClicked; }
            set { _isPrintButtonClicked = value; }
        }

        /// <summary>
        /// 開始ボタン押下済みかどうか
        /// </summary>
        public bool IsStartButtonClicked
        {
            get { return _isStartButtonClicked; }
            set { _isStartButtonClicked = value; }
        }

        /// <summary>
        /// [c#]DeviceLinkProfFeedBackFactoryのコンストラクタ
        /// </summary>
        /// <param name="iotId">IoTID</param>
        public DeviceLinkProfFeedBackFactory(int iotId)
        {
            // The ID is passed to the model in ShowDialog.
            _iotId = iotId;
            // The touch branch returns early, so the shared OK/Reset/Close button set below is
            // never applied in touch mode.
            if (SystemConfiguration.Current.IsFenviroTouch == true)
            {
                Title = ApplicationStrings.deviceLink_RepeatedFinal_Touch_title;
                Width = 710;
                Height = 530;
                // Touch mode uses Cancel, Reset and Close instead of OK, Reset and Close.
                Buttons = (int)(DialogFactoryManager.ButtonTypes.CancelButton | DialogFactoryManager.ButtonTypes.ResetButton | DialogFactoryManager.ButtonTypes.CloseButton);
                // ResetButtonがCancelButtonと入れ替わったので正しく表示されるようにボタンラベルを書き換える。
                CustomizedButtonLabels((int)DialogFactoryManager.ButtonTypes.ResetButton, "deviceLink_FeedBack_FeedBackBtn");
                // In touch mode Reset carries the feedback label and Cancel the final label; the
                // non-touch path gives these labels to OK and Reset.
                CustomizedButtonLabels((int)DialogFactoryManager.ButtonTypes.CancelButton, "deviceLink_FeedBack_FinalBtn");
                // Returning here skips the Buttons assignment and the label changes at the end of
                // the constructor.
                return;
            }
            else if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
            {
                // With a mouse, the touch title is still used, with a fixed 800x580 size whatever
                // the locale.
                Title = ApplicationStrings.deviceLink_RepeatedFinal_Touch_title;
                Width = 800;
                Height = 580;
            }
            else
            {
                // This branch sets only Width, so Height keeps the value the base class gives it.
                Title = ApplicationStrings.deviceLink_RepeatedFinal_title;
                // CurrentLocale is compared with exact culture names; for example "de-DE" gives
                // 964, while "de-AT" falls through to WIDTH (710).
                if (TH.Equals(AppSettings.Current.CurrentLocale))
                {
                    Width = 820;
                }
                else if ("es-ES".Equals(AppSettings.Current.CurrentLocale))
                {
                    Width = 866;
                }
                else if ("de-DE".Equals(AppSettings.Current.CurrentLocale))
                {
                    Width = 964;
                }
                else if ("it-IT".Equals(AppSettings.Current.CurrentLocale))
                {
                    Width = 856;
                }
                else if ("en-US".Equals(AppSettings.Current.CurrentLocale))
                {
                    Width = 838;
                }
                else if ("zh-CN".Equals(AppSettings.Current.CurrentLocale) || "zh-TW".Equals(AppSettings.Current.CurrentLocale))
                {
                    // Both Chinese locales share the same width.
                    Width = 706;
                }
                else if ("ko-KR".Equals(AppSettings.Current.CurrentLocale))
                {
                    Width = 746;
                }
                else if ("fr-FR".Equals(AppSettings.Current.CurrentLocale))
                {
                    Width = 900;
                }
                else
                {
                    // Any locale not listed, including ja-JP, gets WIDTH (710).
                    Width = WIDTH;

                }
            }
            // Both the mouse branch and the locale branch reach this point, so they share the same
            // three buttons.
            Buttons = (int)(DialogFactoryManager.ButtonTypes.OkButton | DialogFactoryManager.ButtonTypes.ResetButton | DialogFactoryManager.ButtonTypes.CloseButton);
            // ResetButtonがCancelButtonと入れ替わったので正しく表示されるようにボタンラベルを書き換える。
            CustomizedButtonLabels((int)DialogFactoryManager.ButtonTypes.OkButton, "deviceLink_FeedBack_FeedBackBtn");
            // The Reset button is shown with the final label, so a Reset result from this dialog
            // stands for the "final" action.
            CustomizedButtonLabels((int)DialogFactoryManager.ButtonTypes.ResetButton, "deviceLink_FeedBack_FinalBtn");
        }

        /// <summary>
        /// OKボタンの使用可否を設定する
        /// </summary>
        /// <param name="isEnable">OKボタン使用可能状態</param>
        public void SetOKButtonStatus(bool isEnable)
        {
            // Before CreateDialogView has run, DialogView is null and the call does nothing.
            if (DialogView != null)
            {
                // Only the OK button is toggled; in touch mode, which has no OK button, this has
                // no visible effect.
                DialogView.EnableButton((int)DialogFactoryManager.ButtonTypes.OkButton, isEnable);
            }
        }

        /// <summary>
        /// ダイアログの表示処理
        /// </summary>
        public override void ShowDialog(System.Action<string, object> callerback)
        {
            // ダイアログ表示中は直前に開いたダイアログをModelessにして表示する。
            if (StartOpening() == true)
            {
                // ダイアログを既に表示しているので何もしない
                return;
            }
            // Passing this factory lets the model reach the factory's properties, such as
            // LoadResult.
            var model = new DeviceLinkProfFeedBackModel(this, _iotId);
            // The click flags are copied once, before Load, so later changes to the factory's
            // flags do not reach this model.
            model.IsPrintButtonClicked = IsPrintButtonClicked;
            model.IsStartButtonClicked = IsStartButtonClicked;
            model.Load(completed =>
            {
                if (completed == true)
                {
                    var vm = new DeviceLinkProfFeedBackVM(model);
                    // The view model's standard width is fixed at 150 for every mode and locale.
                    vm.StandardWidth = 150;
                    CreateDialogView(vm, callerback);

                    // Close is made the default button, so the default action is to close, not to
                    // send feedback.
                    DialogView.SetDefaultButton((int)DialogFactoryManager.ButtonTypes.CloseButton);
                    // OK is enabled only when both names are non-empty; for example, an empty
                    // ColorDataFileName disables it even if FeedBackName is set.
                    SetOKButtonStatus(!(string.IsNullOrEmpty(model.ColorDataFileName) || string.IsNullOrEmpty(model.FeedBackName)));

                    // No.14636 対応
                    if ((SystemConfiguration.Current.Theme == ThemeType.Ophelia) && !(SystemConfiguration.Current.IsFenviroTouch))
                    {
                        // For the Ophelia theme outside touch mode, Cancel moves one column left,
                        // OK two columns left, and Reset two columns right.
                        vm.CancelButtonColumn = vm.CancelButtonColumn - 1;
                        vm.OkButtonColumn = vm.OkButtonColumn - 2;
                        vm.ResetButtonColumn = vm.ResetButtonColumn + 2;
                    }

                    // No.14632 エラー表示対応
                    _model = model;
                    // The error message is postponed until the view has loaded, so it appears over
                    // the finished dialog; the model used there is the one stored in _model just
                    // before this line.
                    DialogView.Loaded += _dialogView_Loaded;
                }
                else
                {
                    // A failed load shows the general service-call error and calls CancelOpening
                    // without creating any view.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }

        /// <summary>ダイアログ表示完了イベント</summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント</param>
        private void _dialogView_Loaded(object sender, RoutedEventArgs e)
        {
            // No.14632 エラー表示対応
            ShowLoadErrorMessage(_model);
        }

        /// <summary>
        /// デバイスリンク高画質化　結果画面
        /// 　No.14632 エラー表示対応
        /// </summary>
        /// <param name="model">モデル</param>
        private void ShowLoadErrorMessage(DeviceLinkProfFeedBackModel model)
        {
            // Each error case shows a message whose close callback clears the model field that
            // failed. This is FeedBackName for patch results and ColorDataFileName for color-data
            // and upload results. Any other LoadResult shows nothing.
            switch (LoadResult)
            {
                case FeedBackLoadResult.GetPatchFail:
                    // FeedBackName is cleared only when the message closes, not when it is shown.
                    AsyncMessage.ShowErrorMessage((NotifyEvent, NotifyEventArgs) => { model.FeedBackName = string.Empty; }, "deviceLinkProf_FeedBack_Fail");
                    break;
               
                case FeedBackLoadResult.GetPatchRscNotExist:
                    AsyncMessage.ShowErrorMessage((NotifyEvent, NotifyEventArgs) => { model.FeedBackName = string.Empty; }, "deviceLinkProf_FeedBack_NotExist");
                    break;
                
                case FeedBackLoadResult.GetPatchError:
                // Both patch error results share the same generic message.
                case FeedBackLoadResult.GetPatchDefaultError:
                    AsyncMessage.ShowErrorMessage((NotifyEvent, NotifyEventArgs) => { model.FeedBackName = string.Empty; }, "deviceLinkProf_FeedBack_Error");
                    break;
                
                case FeedBackLoadResult.MakeFBDifferenceErrorOrRscNotExist:
                    // Clearing ColorDataFileName here does not call SetOKButtonStatus again.
                    AsyncMessage.ShowErrorMessage((NotifyEvent, NotifyEventArgs) => { model.ColorDataFileName = string.Empty; }, "deviceLinkProf_FeedBack_ColorDataNotExist");
                    break;
                
                case FeedBackLoadResult.MakeFBDifferenceDefaultError:
                    // An error-code-specific message is tried first; the generic color-data
                    // message is shown only when no message string exists for ResourceResult.
                    if (!DeviceLinkProfFeedBackGetErrCodeMessage(ResourceResult,model))
                    {
                        AsyncMessage.ShowErrorMessage((NotifyEvent, NotifyEventArgs) => { model.ColorDataFileName = string.Empty; }, "deviceLinkProf_FeedBack_ColorDataNotExist");
                    }
                    break;
               
                case FeedBackLoadResult.UploadDataNotExist:
                    // Missing upload data is shown as a warning with only an OK button rather than
                    // as an error.
                    AsyncMessage.ShowWarningMessage(
                        (NotifyEvent, NotifyEventArgs) => { model.ColorDataFileName = string.Empty; },
                        AsyncMessageButton.OK_BTN, "deviceLinkProf_FeedBack_ColorDataNotExist");
                    break;
                
                case FeedBackLoadResult.UploadExceptionUnauthorizedAccess:
                    // The file name is passed as a message argument when the message is shown,
                    // which is before the callback clears it.
                    AsyncMessage.ShowErrorMessage((NotifyEvent, NotifyEventArgs) => { model.ColorDataFileName = string.Empty; }, "common_file_unauthorizedAccess", model.ColorDataFileName);
                    break;
                
                case FeedBackLoadResult.UploadExceptionGeneralException:
                    // The same clearing applies as for the unauthorized-access case, with a
                    // different message key.
                    AsyncMessage.ShowErrorMessage((NotifyEvent, NotifyEventArgs) => { model.ColorDataFileName = string.Empty; }, "common_file_generalException", model.ColorDataFileName);
                    break;
                   
                default:
                    break;
            }
        }

        /// <summary>
        /// Modelessで操作する場合に生成する。
        /// ダイアログの表示処理
        /// </summary>
        public override void ShowDialog()
        {
            // ダイアログ表示中は直前に開いたダイアログをModelessにして別キュー時に生成する。
            if (StartOpening())
            {
                // ダイアログを既に表示しているので何もしない
                return;
            }

            // このパスは通らない
            throw new System.NotImplementedException();
        }
        /// <summary>
        /// errcodeに対応エラーコードを表示
        /// </summary>
        /// <param name="errCode">エラーコード</param>
        /// <param name="model">モデル</param>
        /// <returns>メッセージを表示した場合true</returns>
        public bool DeviceLinkProfFeedBackGetErrCodeMessage(ResourceResult errCode,DeviceLinkProfFeedBackModel model)
        {
            // The message key is "errorcode_" followed by the enum name in lower case; for
            // example, LowProtaviParamErr gives "errorcode_lowprotaviparamerr".
            string errorCodeChara = "errorcode";
            string errorCodeChara2 = "_";
            StringBuilder errorCodesStr = new StringBuilder();
            errorCodesStr.Append(errorCodeChara);
            errorCodesStr.Append(errorCodeChara2);
            errorCodesStr.Append(errCode.ToString().ToLower());
            // If the key has no string, or an empty one, in MessageStrings, nothing is shown and
            // false is returned so the caller can fall back to its own message.
            if (!string.IsNullOrEmpty(MessageStrings.ResourceManager.GetString(errorCodesStr.ToString())))
            {
                switch (errCode)
                {
                    // The codes in this group are shown as warnings with an OK button; every other
                    // code with a message string is shown as an error.
                    case ResourceResult.LowProtaviAttributesExpired:
                    case ResourceResult.LowProtaviCheckSumError:
                    case ResourceResult.LowProtaviColorModeNotSameToSetting:
                    case ResourceResult.LowProtaviDiffTimeOver:
                    case ResourceResult.LowProtaviFilePackError:
                    case ResourceResult.LowProtaviFontFileNotExist:
                    case ResourceResult.LowProtaviFormerProtaviFileDecodeError:
                    case ResourceResult.LowProtaviFormerProtaviFileOpenError:
                    case ResourceResult.LowProtaviFormerProtaviFileWriteError:
                    case ResourceResult.LowProtaviInGamutCountTimeOver:
                    case ResourceResult.LowProtaviInternalPackError:
                    case ResourceResult.LowProtaviMachineColorModeReadErr:
                    case ResourceResult.LowProtaviMachineSettingProtaviFilePackError:
                    case ResourceResult.LowProtaviMetaTagFileMakeError:
                    case ResourceResult.LowProtaviMetaTagPackError:
                    case ResourceResult.LowProtaviNoFormerProtaviFile:
                    case ResourceResult.LowProtaviPack2DTextureFileMakeError_2:
                    case ResourceResult.LowProtaviPack3DLUTPackError:
                    case ResourceResult.LowProtaviPack3DLUTPacking_2:
                    case ResourceResult.LowProtaviPackAllMeasBinUserFileMakeError:
                    case ResourceResult.LowProtaviPackCC2PackErr:
                    case ResourceResult.LowProtaviPackFontFileMakeError:
                    case ResourceResult.LowProtaviPackGamutDiffFileMakeErr_1:
                    case ResourceResult.LowProtaviParamErr:
                    case ResourceResult.LowProtaviPressNumberIsDifferent:
                    case ResourceResult.LowProtaviPressSerialNumberIsDifferent:
                        // The key built above is used as the message ID, and the current color
                        // data file name is passed as the message argument.
                        AsyncMessage.ShowWarningMessageOK(
                            (NotifyEvent, NotifyEventArgs) =>
                            {
                                // Only an exact key of "errorcode_pressnumberdifferent" also
                                // clears the three color-difference values and the file message;
                                // any other key clears just the file name.
                                if (errorCodesStr.ToString().Equals("errorcode_pressnumberdifferent"))
                                {
                                    model.ColorDataFileName = string.Empty;
                                    model.ColorDifferenceLastTime = string.Empty;
                                    model.ColorDifferenceThisTime = string.Empty;
                                    model.ColorDifferenceTimeBeforeLast = string.Empty;
                                    model.ColorDataFileMsg = string.Empty;
                                }
                                else
                                {
                                    model.ColorDataFileName = string.Empty;
                                }
                                
                            }, errorCodesStr.ToString(), model.ColorDataFileName);
                        // True tells ShowLoadErrorMessage that a message was shown, so it does not
                        // show the generic one.
                        return true;
                    // This group and the default case behave the same way: an error message whose
                    // callback clears ColorDataFileName.
                    case ResourceResult.LowProtaviExecNotExist:
                    case ResourceResult.LowProtaviColnerOemIdIsDifferent:
                    case ResourceResult.LowProtaviColnerMachineSerialIsDifferent:
                    case ResourceResult.LowProtaviColnerMachineTypeIsDifferent:
                    case ResourceResult.LowProtaviMachineReferenceModeIsDifferent:
                    case ResourceResult.LowProtaviColnerPressIdIsDifferent:
                    case ResourceResult.LowProtaviColnerColorEngineTypeIsDifferent:
                    case ResourceResult.LowProtaviColnerProtaviAttributeIsDifferent:
                    case ResourceResult.LowProtaviColnerGradationIsDifferent:
                    case ResourceResult.LowProtaviColnerPatternSizeIsDifferent:
                    case ResourceResult.LowProtaviColnerPatternPitchIsDifferent:
                    case ResourceResult.LowProtaviColnerPatternMaxSizeIsDifferent_2:
                    case ResourceResult.LowProtaviColnerColorConditionIsDifferent_2:
                    case ResourceResult.LowProtaviColnerNextPrintColorVariationIdIsDifferent:
                    case ResourceResult.LowProtaviColnerAppVersionIsDifferent:
                    case ResourceResult.LowProtaviFixSettingParamIsDifferent:
                    case ResourceResult.LowProtaviFixConditionIsDifferent:
                    case ResourceResult.LowProtaviMeasurementAreaIsSmall:
                    case ResourceResult.LowProtaviMeasurementDataLowAccuracy:
                    case ResourceResult.LowProtaviPatternFileNotFound:
                    case ResourceResult.LowProtaviSessionDataInvalid:
                    case ResourceResult.LowProtaviSpectrumDataInvalid:
                    case ResourceResult.LowProtaviSpectrumDataIsNull:
                    case ResourceResult.LowProtaviXRiteNotAvailable:
                    case ResourceResult.LowProtaviDeviceLinkDemandNotFound:
                    case ResourceResult.LowProtaviFmdFileNotExist:
                    case ResourceResult.LowProtaviOverExposure:
                        AsyncMessage.ShowErrorMessage((NotifyEvent, NotifyEventArgs) => { model.ColorDataFileName = string.Empty; }, errorCodesStr.ToString(), model.ColorDataFileName);
                        return true;
                    default:
                        // Codes not listed in either group still get an error message, as long as
                        // a string exists for their key.
                        AsyncMessage.ShowErrorMessage((NotifyEvent, NotifyEventArgs) => { model.ColorDataFileName = string.Empty; }, errorCodesStr.ToString(), model.ColorDataFileName);
                        return true;
                }
            }
            // This line is reached only when no message string exists for the key.
            return false;
        }
    }
}
