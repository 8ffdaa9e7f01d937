/*
 * Builds the repeated profile feedback dialog and reports problems found while its data loaded.
 * ShowDialog copies the two button-clicked flags into a new DeviceLinkProfFeedBackModel, which
 * also receives this factory and the IOT id. After a successful Load it creates the view, makes
 * Reset the default button, enables OK only when a color data file and a feedback target are both
 * named, and shifts button columns for the large theme. When the view raises Loaded,
 * ShowLoadErrorMessage picks a message from LoadResult, registering a callback that clears the
 * field tied to the failure.
 */
using System.Text;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using PsCommon = TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    ///  プロファイル再FeedBackの画面を生成します。
    /// </summary>
    public class DeviceLinkProfFeedBackFactory : DialogFactory<DeviceLinkProfFeedBackModel, DeviceLinkProfFeedBackVM, DeviceLinkProfFeedBackView>
    {
        private int _iotId;
        private DeviceLinkProfFeedBackModel _model;
        /// <summary>
        /// Read only when the view loads; whatever value has been assigned by then decides which
        /// message, if any, is shown.
        /// </summary>
        private FeedBackLoadResult _loadResult;
        /// <summary>
        /// Consulted only for MakeFBDifferenceDefaultError, to look up an error-code-specific
        /// message.
        /// </summary>
        private PsCommon.ResourceResult _resourceResult;
        /// <summary>
        /// Both click flags are copied into each new model in ShowDialog, so they must be set
        /// before ShowDialog to reach the model.
        /// </summary>
        private bool _isPrintButtonClicked;
		private bool _isStartButtonClicked;

        private const int WIDTH = 720;
        private const int HEIGHT = 480;
        private const int WIDTH_TH = 740;
        private const string TH = "th-TH";

        /// <summary>
        /// ロード結果
        /// </summary>
        public FeedBackLoadResult LoadResult
        {
            get { return _loadResult; }
            set { _loadResult = value; }
        }

        /// <summary>
        /// リソース取得結果のエラーコード
        /// </summary>
        public PsCommon.ResourceResult ResourceResult
        {
            get { return _resourceResult; }
            set { _resourceResult = value; }
        }

        /// <summary>
        /// 印刷実行ボタン押下挙動判定
        /// </summary>
        public bool IsPrintButtonClicked
        {
            get { return _isPrintButtonClicked; }
            set { _isPrintButtonClicked = value; }
        }

        /// <summary>
        /// プロファイル再FeedBack(最後)を実行ボタン押下挙動判定
        /// </summary>
        public bool IsStartButtonClicked
        {
            get { return _isStartButtonClicked; }
            set { _isStartButtonClicked = value; }
        }
        /// <summary>
        /// Does nothing while DialogView is null, so calls made before the view exists are ignored
        /// instead of failing.
        /// </summary>
        public void SetOKButtonStatus(bool isEnable)
        {
            if (this.DialogView != null)
            {
                this.DialogView.EnableButton(Views.DialogButton.OK, isEnable);
            }
        }

        /// <summary>
        /// ダイアログ生成。
        /// </summary>
        /// <param name="iotId">IOT-ID</param>
        public DeviceLinkProfFeedBackFactory(int iotId)
        {
            _iotId = iotId;

            // Touch gets its own title and an 800 by 580 size; otherwise the width is 740 for the
            // th-TH locale and 720 for any other, and the height stays at the base default.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                this.Title = ApplicationStrings.deviceLink_RepeatedFinal_Touch_title;
                this.Width = WIDTH + 80;
                this.Height = HEIGHT + 100;
            }
            else
            {
                this.Title = ApplicationStrings.deviceLink_RepeatedFinal_title;
                // The comparison is exact and case-sensitive on the whole locale string, so only
                // "th-TH" widens the dialog.
                if (TH.Equals(AppSettings.Current.CurrentLocale))
                {
                    this.Width = WIDTH_TH;
                }
                else
                {
                    this.Width = WIDTH;
                }
            }

            this.Buttons = ObrefenPrintServicesDialogButtons.Cancel | ObrefenPrintServicesDialogButtons.Ok | ObrefenPrintServicesDialogButtons.Reset;
            this.CustomizedButtonLabels(1, "deviceLink_FeedBack_FeedBackBtn");
            this.CustomizedButtonLabels(4, "deviceLink_FeedBack_FinalBtn");
        }

        /// <summary>
        /// ダイアログを表示する。
        /// </summary>
        /// <param name="callerback">コールバック。</param>
        public override void ShowDialog(System.Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            var model = new DeviceLinkProfFeedBackModel(this, _iotId);
            model.IsPrintButtonClicked = this.IsPrintButtonClicked;
			model.IsStartButtonClicked = this.IsStartButtonClicked;

            model.Load(completed =>
                {
                    if (completed)
                    {
                        var viewModel = new DeviceLinkProfFeedBackVM(model);

                        this.CreateDialogView(viewModel, callerback, false, null);

                        this.DialogView.SetDefaultButton(DialogButton.Reset);

                        // OK is enabled only when both ColorDataFileName and FeedBackName are
                        // non-empty after the load; a null or empty value in either disables it.
                        SetOKButtonStatus(!string.IsNullOrEmpty(model.ColorDataFileName) && !string.IsNullOrEmpty(model.FeedBackName));

                        if (SystemConfiguration.Current.Theme == ThemeType.Large)
                        {
                            // In the large theme Cancel moves one column left, OK two left and
                            // Reset two right, each relative to the values the view model started
                            // with.
                            viewModel.CancelButtonColumn--;
                            viewModel.OkButtonColumn -= 2;
                            viewModel.ResetButtonColumn += 2;
                        }

                        // The model is stored before Loaded is subscribed, so the handler, which
                        // reads _model, sees the model from this load.
                        this._model = model;
                        // Load errors are reported from the Loaded handler, so their messages
                        // appear once the view has loaded and not inside this load callback.
                        this.DialogView.Loaded += new System.Windows.RoutedEventHandler(DialogView_Loaded);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        CancelOpening();
                    }
                });
        }

        private void DialogView_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            ShowLoadErrorMessage(this._model);
        }

        /// <summary>
        /// ロード結果毎のエラーメッセージを表示する
        /// </summary>
        private void ShowLoadErrorMessage(DeviceLinkProfFeedBackModel model)
        {
            // Patch failures clear FeedBackName and color data failures clear ColorDataFileName,
            // each inside the callback handed to the message; any result not listed shows nothing.
            switch (LoadResult)
            {
                case FeedBackLoadResult.GetPatchFail:
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) => 
                            { 
                                model.FeedBackName = string.Empty; 
                            },
                        "deviceLinkProf_FeedBack_Fail");
                    break;
                case FeedBackLoadResult.GetPatchRscNotExist:
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) => 
                            { 
                                model.FeedBackName = string.Empty; 
                            },
                        "deviceLinkProf_FeedBack_NotExist");
                    break;
                // GetPatchError and GetPatchDefaultError share one message.
                case FeedBackLoadResult.GetPatchError:
                case FeedBackLoadResult.GetPatchDefaultError:
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) => 
                            { 
                                model.FeedBackName = string.Empty; 
                            },
                        "deviceLinkProf_FeedBack_Error");
                    break;
                case FeedBackLoadResult.MakeFBDifferenceErrorOrRscNotExist:
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) =>
                            {
                                model.ColorDataFileName = string.Empty;
                            },
                        "deviceLinkProf_FeedBack_ColorDataNotExist");
                    break;
                case FeedBackLoadResult.MakeFBDifferenceDefaultError:
                    // An error-code message is tried first; the generic color data message is
                    // shown only when none exists for ResourceResult.
                    if (!DeviceLinkProfFeedBackGetErrCodeMessage(this.ResourceResult, model))
                    {
                        AsyncMessage.ShowErrorMessage(
                        (sender, e) =>
                            {
                                model.ColorDataFileName = string.Empty;
                            },
                        "deviceLinkProf_FeedBack_ColorDataNotExist");
                    }
                    break;
                case FeedBackLoadResult.UploadDataNotExist:
                    // This case shows a warning with an OK button instead of an error.
                    AsyncMessage.ShowWarningMessage(
                        (sender, e) =>
                            {
                                model.ColorDataFileName = string.Empty;
                            },
                            AsyncMessageButton.OK,
                        "deviceLinkProf_FeedBack_ColorDataNotExist");
                    break;
                case FeedBackLoadResult.UploadExceptionUnauthorizedAccess:
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) =>
                            {
                                model.ColorDataFileName = string.Empty;
                            },
                        "common_file_unauthorizedAccess", model.ColorDataFileName);
                    break;
                case FeedBackLoadResult.UploadExceptionGeneralException:
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) =>
                            {
                                model.ColorDataFileName = string.Empty;
                            },
                        "common_file_generalException", model.ColorDataFileName);
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// ダイアログを表示する。
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
            throw new System.NotImplementedException();
        }
        /// <summary>
        /// リソース取得結果のエラーコードのメッセージ有無判定
        /// </summary>
        /// <param name="errCode">リソース取得結果のエラーコード</param>
        /// <returns>fals：リソース取得結果のエラーコードにメッセージ無し
        /// 　　　　　 ture：リソース取得結果のエラーコードにメッセージ有り</returns>
        public bool DeviceLinkProfFeedBackGetErrCodeMessage(PsCommon.ResourceResult errCode,DeviceLinkProfFeedBackModel model)
        {
            //メッセージのリソースキー
            const string keyName = "errorcode";
            const string insert = "_";

            //Messages.Resx.と連携する
            StringBuilder errorCodesStr = new StringBuilder();

            // The key is "errorcode", an underscore and the lower-cased enum name, so a value
            // whose name lowers to pressnumberdifferent gives "errorcode_pressnumberdifferent".
            errorCodesStr.Append(keyName);
            errorCodesStr.Append(insert);
            errorCodesStr.Append(errCode.ToString().ToLower());

            //Messages.Resx.errorcodeErrCode
            if (!string.IsNullOrEmpty(MessageStrings.ResourceManager.GetString(errorCodesStr.ToString())))
            {
                // A missing or empty resource for the key returns false without a message, leaving
                // the caller to show its fallback. Otherwise the same key is used as the message
                // key, with ColorDataFileName as its argument, and true is returned.
                AsyncMessage.ShowErrorMessage(
                    (sender, e) =>
                    {
                        // Only the press-number-different key clears all five color data fields;
                        // any other key clears just ColorDataFileName.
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
                    },
                    errorCodesStr.ToString(), model.ColorDataFileName);
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
