/*
 * Builds the color rows for the concentration table and runs the page reload that follows a button
 * press. SetColorConcentrationItemData picks a fixed row set from the first device entry's
 * special-toner support, the special-toner checkbox and its mode, or the engine type, and stores
 * it in ColorConcentrationItemData. Reload writes the page number and status into _jobInfoDict,
 * registers WaitCollectPageForReload for the "CollectPageForReload" server event, and sends
 * CollectPageInfo. The reply arrives through that event, which calls GetSTColorCreateImage on
 * success. The callback Reload stores in _reloadCompleted is what the event handler later reports
 * through, so Reload must run before the event arrives.
 */
using VELDEVAN.ResourceManager.Cms;
using System;
using System.Windows;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Interop;
using System.Windows.Media.Media3D;
using VELDEVAN.Framework;
using System.Windows.Threading;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    public partial class InspectionEditorModel : PropsDialogModel
    {
        /// <summary>
        /// Rebuilds the table rows from scratch on every call. Each row is a PropDict with a name,
        /// an image resource, before/after concentrations of 0.0 with empty view texts, and an
        /// XyzRivminifinisherColor tag. Row counts by case: special mode CyanMagentaBlackSpecial or
        /// any unmatched mode gives 6 (front special, C, M, Y, K, back special);
        /// CyanMagentaBlackFront gives 1; CyanMagentaBlackBack gives 1; special toner supported but
        /// unchecked gives 4 (C, M, Y, K); unsupported with UPD_MAXICOLE gives 1 (black); otherwise
        /// 4.
        /// </summary>
        public void SetColorConcentrationItemData()
        {
            // This first dictionary is filled directly by the front-only and fallback branches.
            // Every other branch replaces it before adding keys, so in those branches it is simply
            // discarded.
            PropDict color = new PropDict();
            PropArray datas = new PropArray();
            // Only the first device entry decides the row set. A second device's capabilities play
            // no part.
            if (DeviceInfo.Items[0].SpTonerSupported)
            {
                if (IsUseSpTonerChecked)
                {
                    if (SpTonerUseMode == (int)SpTonerMode.CyanMagentaBlackSpecial)
                    {
                        // The front special-toner row always comes first in the list. The back
                        // special-toner row always comes last, with C, M, Y, K in between.
                        color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_color_stFront);
                        color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_SpecialTonerON"]);
                        color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                        color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        color.Add<double>("ColorConcentrationAfterApply", 0.0);
                        color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                        // Special-toner rows carry the literal tag 16u (front) or 32u (back)
                        // rather than an RIVMiniFinisherColor member. Any code that matches rows
                        // by this tag must use the same literals.
                        color.Add<uint>("XyzRivminifinisherColor", 16u);
                        datas.Add(color);
                        // A new dictionary is needed before each further row. Without it, the next
                        // Add calls would write into the dictionary already placed in datas rather
                        // than starting a separate row.
                        color = new PropDict();
                        color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_Color_Cyan);
                        color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_CyanON"]);
                        color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                        color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        color.Add<double>("ColorConcentrationAfterApply", 0.0);
                        color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                        color.Add<uint>("XyzRivminifinisherColor", (uint)RIVMiniFinisherColor.Cyan);
                        datas.Add(color);
                        color = new PropDict();
                        color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_Color_Magenta);
                        color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_MagentaON"]);
                        color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                        color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        color.Add<double>("ColorConcentrationAfterApply", 0.0);
                        color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                        color.Add<uint>("XyzRivminifinisherColor", (uint)RIVMiniFinisherColor.Magenta);
                        datas.Add(color);
                        color = new PropDict();
                        color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_Color_Yellow);
                        color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_YellowON"]);
                        color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                        color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        color.Add<double>("ColorConcentrationAfterApply", 0.0);
                        color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                        color.Add<uint>("XyzRivminifinisherColor", (uint)RIVMiniFinisherColor.Yellow);
                        datas.Add(color);

                        // Black is added after yellow so the process colors keep the order C, M,
                        // Y, K in every branch that shows them.
                        color = new PropDict();
                        color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_Color_Black);
                        color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_BlackON"]);
                        color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                        color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        color.Add<double>("ColorConcentrationAfterApply", 0.0);
                        color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                        color.Add<uint>("XyzRivminifinisherColor", (uint)RIVMiniFinisherColor.Black);
                        datas.Add(color);

                        // The back special-toner row uses the same image resource as the front
                        // row. Only its name and its 32u tag tell the two apart.
                        color = new PropDict();
                        color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_color_stBack);
                        color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_SpecialTonerON"]);
                        color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                        color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        color.Add<double>("ColorConcentrationAfterApply", 0.0);
                        color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                        color.Add<uint>("XyzRivminifinisherColor", 32u);
                        datas.Add(color);
                    }
                    else if (SpTonerUseMode == (int)SpTonerMode.CyanMagentaBlackFront)
                    {
                        // Front-only mode yields a single row, written into the initial dictionary
                        // created at the top of the method.
                        color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_color_stFront);
                        color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_SpecialTonerON"]);
                        color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                        color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        color.Add<double>("ColorConcentrationAfterApply", 0.0);
                        color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                        color.Add<uint>("XyzRivminifinisherColor", 16u);
                        datas.Add(color);
                    }else if (SpTonerUseMode == (int)SpTonerMode.CyanMagentaBlackBack)
                    {
                        // Back-only mode yields a single row tagged 32u.
                        color = new PropDict();
                        color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_color_stBack);
                        color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_SpecialTonerON"]);
                        color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                        color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        color.Add<double>("ColorConcentrationAfterApply", 0.0);
                        color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                        color.Add<uint>("XyzRivminifinisherColor", 32u);
                        datas.Add(color);
                    }
                    else
                    {
                        // Any mode value other than the three named ones falls back to the same
                        // six rows as the Special mode.
                        color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_color_stFront);
                        color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_SpecialTonerON"]);
                        color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                        color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        color.Add<double>("ColorConcentrationAfterApply", 0.0);
                        color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                        color.Add<uint>("XyzRivminifinisherColor", 16u);
                        datas.Add(color);
                        color = new PropDict();
                        color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_Color_Cyan);
                        color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_CyanON"]);
                        color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                        color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        color.Add<double>("ColorConcentrationAfterApply", 0.0);
                        color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                        color.Add<uint>("XyzRivminifinisherColor", (uint)RIVMiniFinisherColor.Cyan);
                        datas.Add(color);
                        color = new PropDict();
                        color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_Color_Magenta);
                        color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_MagentaON"]);
                        color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                        color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        color.Add<double>("ColorConcentrationAfterApply", 0.0);
                        color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                        color.Add<uint>("XyzRivminifinisherColor", (uint)RIVMiniFinisherColor.Magenta);
                        datas.Add(color);
                        color = new PropDict();
                        color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_Color_Yellow);
                        color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_YellowON"]);
                        color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                        color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        color.Add<double>("ColorConcentrationAfterApply", 0.0);
                        color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                        color.Add<uint>("XyzRivminifinisherColor", (uint)RIVMiniFinisherColor.Yellow);
                        datas.Add(color);

                        color = new PropDict();
                        color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_Color_Black);
                        color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_BlackON"]);
                        color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                        color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        color.Add<double>("ColorConcentrationAfterApply", 0.0);
                        color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                        color.Add<uint>("XyzRivminifinisherColor", (uint)RIVMiniFinisherColor.Black);
                        datas.Add(color);

                        color = new PropDict();
                        color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_color_stBack);
                        color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_SpecialTonerON"]);
                        color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                        color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        color.Add<double>("ColorConcentrationAfterApply", 0.0);
                        color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                        color.Add<uint>("XyzRivminifinisherColor", 32u);
                        datas.Add(color);
                    }
                }
                else
                {
                    // Special toner is supported but not selected, so only the four process colors
                    // are listed.
                    color = new PropDict();
                    color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_Color_Cyan);
                    color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_CyanON"]);
                    color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                    color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                    color.Add<double>("ColorConcentrationAfterApply", 0.0);
                    color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                    color.Add<uint>("XyzRivminifinisherColor", (uint)RIVMiniFinisherColor.Cyan);
                    datas.Add(color);
                    color = new PropDict();
                    color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_Color_Magenta);
                    color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_MagentaON"]);
                    color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                    color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                    color.Add<double>("ColorConcentrationAfterApply", 0.0);
                    color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                    color.Add<uint>("XyzRivminifinisherColor", (uint)RIVMiniFinisherColor.Magenta);
                    datas.Add(color);
                    color = new PropDict();
                    color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_Color_Yellow);
                    color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_YellowON"]);
                    color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                    color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                    color.Add<double>("ColorConcentrationAfterApply", 0.0);
                    color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                    color.Add<uint>("XyzRivminifinisherColor", (uint)RIVMiniFinisherColor.Yellow);
                    datas.Add(color);

                    color = new PropDict();
                    color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_Color_Black);
                    color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_BlackON"]);
                    color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                    color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                    color.Add<double>("ColorConcentrationAfterApply", 0.0);
                    color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                    color.Add<uint>("XyzRivminifinisherColor", (uint)RIVMiniFinisherColor.Black);
                    datas.Add(color);
                }
            }
            else
            {
                // Without special-toner support, the engine type chooses between a single black
                // row and the four process colors.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_MAXICOLE)
                {
                    // On the UPD_MAXICOLE engine, only the black row is produced.
                    color = new PropDict();
                    color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_Color_Black);
                    color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_BlackON"]);
                    color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                    color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                    color.Add<double>("ColorConcentrationAfterApply", 0.0);
                    color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                    color.Add<uint>("XyzRivminifinisherColor", (uint)RIVMiniFinisherColor.Black);
                    datas.Add(color);
                }
                else
                {
                    // Every other engine gets C, M, Y, K in that order.
                    color = new PropDict();
                    color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_Color_Cyan);
                    color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_CyanON"]);
                    color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                    color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                    color.Add<double>("ColorConcentrationAfterApply", 0.0);
                    color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                    color.Add<uint>("XyzRivminifinisherColor", (uint)RIVMiniFinisherColor.Cyan);
                    datas.Add(color);
                    color = new PropDict();
                    color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_Color_Magenta);
                    color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_MagentaON"]);
                    color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                    color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                    color.Add<double>("ColorConcentrationAfterApply", 0.0);
                    color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                    color.Add<uint>("XyzRivminifinisherColor", (uint)RIVMiniFinisherColor.Magenta);
                    datas.Add(color);
                    color = new PropDict();
                    color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_Color_Yellow);
                    color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_YellowON"]);
                    color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                    color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                    color.Add<double>("ColorConcentrationAfterApply", 0.0);
                    color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                    color.Add<uint>("XyzRivminifinisherColor", (uint)RIVMiniFinisherColor.Yellow);
                    datas.Add(color);

                    color = new PropDict();
                    color.Add<string>("ColorName", ApplicationStrings.InspectionEquipment_Color_Black);
                    color.Add<BitmapImage>("ColorImage", (BitmapImage)Application.Current.Resources["RIV_ProcessButton_BlackON"]);
                    color.Add<double>("ColorConcentrationBeforeApply", 0.0);
                    color.Add<string>("ColorConcentrationBeforeApplyViewText", String.Empty);
                    color.Add<double>("ColorConcentrationAfterApply", 0.0);
                    color.Add<string>("ColorConcentrationAfterApplyViewText", String.Empty);
                    color.Add<uint>("XyzRivminifinisherColor", (uint)RIVMiniFinisherColor.Black);
                    datas.Add(color);
                }
            }
            // The property is assigned once, after the whole list is built, so anything bound to
            // it sees the complete row set. Any previous rows are replaced.
            ColorConcentrationItemData = datas;
        }

        /// <summary>
        /// Start from after button is pressed by user and set values to JobInfo at UPD.
        /// </summary>
        /// <param name="buttonName">Set value what button was pressed.</param>
        /// <param name="pageNo">Set current page no.</param>
        /// <param name="status">Set current status.</param>
        /// <param name="completed">Set callback method after all processing is completed.</param>
        public void Reload(string buttonName, DateTime beginTime, int pageNo, int status, Action<bool> completed)
        {
            // Page number and status go into _jobInfoDict before the request, because that
            // dictionary is the payload passed to CollectPageInfo.
            _jobInfoDict.Set<int>(PAGENO_KEY, pageNo);
            _jobInfoDict.Set<int>("RIVStatus", status);
            // These fields outlive the call. WaitCollectPageForReload runs later from a server
            // event and reports its outcome through _reloadCompleted.
            this._reloadCompleted = completed;
            this._buttonName = buttonName;
            this._beginTime = beginTime;
            // Keeps the model's current page equal to the page being reloaded.
            if (pageNo != this._pageNo)
            {
                this._pageNo = pageNo;
            }

            // The handler is registered before the request is sent, so an event raised while the
            // request is in flight still reaches it.
            ServiceLocator.Event.AddEventHandler("CollectPageForReload", this.WaitCollectPageForReload);
            // This callback only reports whether the request was accepted. On CmsResResult.OK it
            // does nothing, and completion comes from the server event instead.
            ResourceProxy.CollectPageInfo(_jobInfoDict, collectPageResult =>
            {
                // Each callback advances the shared progress counter. Once the counter reaches
                // STEPS_FINISHED, the reload stops waiting: the handler is removed and
                // completed(false) is called without checking the result.
                this.AddProgressStep();
                if (this.ProgressStatus == STEPS_FINISHED)
                {
                    ServiceLocator.Event.RemoveEventHandler("CollectPageForReload", this.WaitCollectPageForReload);
                    completed(false);
                    return;
                }
                // If the request itself failed, no event will be handled for it. The cursor is
                // reset, the handler is removed and completed(false) is called here.
                if (CmsResResult.OK != collectPageResult)
                {
                    Logger.Error("CollectPageInfo failed");
                    this.IEPageCursor = Cursors.Arrow;
                    ServiceLocator.Event.RemoveEventHandler("CollectPageForReload", this.WaitCollectPageForReload);
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Handles the "CollectPageForReload" server event raised after Reload's request. It
        /// reports through the callback Reload stored, so it assumes Reload has already run.
        /// </summary>
        private void WaitCollectPageForReload(ServerEventArgs e)
        {
            // The progress step is counted for every event received, including events meant for
            // other clients, because it runs before the client check.
            this.AddProgressStep();
            var clientID = e.args.Get<int>("ClientID");
            Logger.Info("WaitCollectPageForReload Start: ClientID={0}", clientID);

            // The event can reach this handler carrying another client's ID. Such events are
            // ignored, and the handler stays registered to wait for this client's own event.
            if (clientID != SystemConfiguration.Current.ClientUniqueID)
            {
                return;
            }

            // The handler is removed as soon as this client's event is seen. This way a repeated
            // event cannot invoke _reloadCompleted a second time.
            ServiceLocator.Event.RemoveEventHandler("CollectPageForReload", this.WaitCollectPageForReload);
            // When PageMoveProgressStatus equals 2, the reload reports false without looking at
            // the event's result.
            if (this.PageMoveProgressStatus == 2)
            {
                this._reloadCompleted(false);
                return;
            }

            // Result 0 continues to GetSTColorCreateImage, whose boolean outcome is passed
            // straight to the reload callback. -3200 and every other nonzero code end with false.
            var status = e.args.Get<int>("Result");
            if (0 == status) // end ok
            {
                GetSTColorCreateImage((ret) => { this._reloadCompleted(ret); });
            }
            else if (-3200 == status)
            {
                // For -3200, the message text comes from GetErrorMessage(-3200) rather than the
                // generic service error key used for other codes.
                Logger.Error("CollectPageForReload failed: id={0}", JobId);
                // With the dialog open, the progress UI is cancelled and an error is shown. The
                // dialog closes when the message is dismissed.
                if (this.factory.DialogView != null)
                {
                    this.CancelIEProgressFactory();
                    AsyncMessage.ShowErrorMessage((_, __) =>
                    {
                        // The dialog is checked again inside the message callback because it may
                        // already have been closed by the time the user dismisses the message.
                        if (this.factory.DialogView != null)
                        {
                            factory.DialogView.Close();
                        }
                    }, GetErrorMessage(-3200));
                }
                else
                {
                    // With no dialog open, nothing is shown. The -3200 code is kept in
                    // CollectPageResult so it can be acted on afterwards.
                    this.CollectPageResult = status;
                }
                // The reload reports false whether or not the dialog was open.
                this._reloadCompleted(false);
            }
            else
            {
                // For any other nonzero result, the generic "serviceCall_error" message is shown
                // when a dialog is open. Unlike -3200, the code is not stored in CollectPageResult
                // when no dialog is open.
                Logger.Error("CollectPageForReload failed: id={0}", JobId);
                if (this.factory.DialogView != null)
                {
                    this.CancelIEProgressFactory();
                    AsyncMessage.ShowErrorMessage((_, __) =>
                    {
                        if (this.factory.DialogView != null)
                        {
                            factory.DialogView.Close();
                        }
                    }, "serviceCall_error");
                }
                // Every failure path still calls the reload callback exactly once with false.
                this._reloadCompleted(false);
            }

        }
        /// <summary>
        /// Chains asynchronous steps and calls completed(true) only when every step succeeds. For a
        /// Color source the chain is: fetch files, ask the special-toner question, create image
        /// data, fetch files again. Other sources skip both fetches. The question's answer decides
        /// what follows: IE_END_CHANGE continues, IE_END_UNCHANGE stops with false, and any other
        /// status ends inspection with FINALIZE_NO_NEED.
        /// </summary>
        public void GetSTColorCreateImage(Action<bool> completed)
        {
            if (this.SourceType == IESourceType.Color)
            {
                // The first fetch, with its second flag true, runs before the question so that
                // files are in place before image data can be created.
                GetAllFileWithService(false, true, result =>
                {
                    if (result == EndInspectionEquipmentParam.OK)
                    {
                        // Only IE_END_CHANGE leads on to image creation. The other two outcomes
                        // stop the chain here.
                        QuestionSetSTColor(retST =>
                        {
                            if (retST == IE_STATUS.IE_END_CHANGE)
                            {
                                // ieProgressFactory may be null when no progress UI is shown. When
                                // it exists, its buttons are disabled for the rest of the chain.
                                if (this.ieProgressFactory != null)
                                {
                                    ieProgressFactory.SetButtonEnable(false);
                                }

                                // CreatImageData is called with false, the same first argument
                                // used on the non-Color path.
                                CreatImageData(false, res =>
                                {
                                    if (res == EndInspectionEquipmentParam.OK)
                                    {
                                        // The second fetch, with its second flag false, runs only
                                        // after image data was created successfully.
                                        GetAllFileWithService(false, false, ret =>
                                        {
                                            if (ret == EndInspectionEquipmentParam.OK)
                                            {
                                                completed(true);
                                            }
                                            else
                                            {
                                                // A failed fetch passes its own result code to
                                                // EndInspectionEquipment before reporting false.
                                                EndInspectionEquipment(ret);
                                                completed(false);
                                            }
                                        });
                                    }
                                    else
                                    {
                                        // A failed image creation likewise ends inspection with
                                        // its own result code.
                                        EndInspectionEquipment(res);
                                        completed(false);
                                    }
                                });
                            }
                            else if (retST == IE_STATUS.IE_END_UNCHANGE)
                            {
                                // An unchanged answer reports false but does not call
                                // EndInspectionEquipment, so inspection is left running.
                                completed(false);
                            }
                            else
                            {
                                // Any answer other than changed or unchanged ends inspection with
                                // FINALIZE_NO_NEED.
                                EndInspectionEquipment(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                completed(false);
                            }
                        });
                    }
                    else
                    {
                        // If the first fetch fails, the question is never asked and inspection
                        // ends with the fetch's code.
                        EndInspectionEquipment(result);
                        completed(false);
                    }
                });
            }
            else
            {
                // Non-Color sources go straight to the question with no file fetch before or after
                // image creation.
                QuestionSetSTColor(retST =>
                {
                    if (retST == IE_STATUS.IE_END_CHANGE)
                    {
                        // Buttons are disabled only when a progress factory exists, as on the
                        // Color path.
                        if (this.ieProgressFactory != null)
                        {
                            ieProgressFactory.SetButtonEnable(false);
                        }

                        CreatImageData(false, res =>
                        {
                            if (res == EndInspectionEquipmentParam.OK)
                            {
                                // On this path, success of CreatImageData alone is enough to
                                // report true.
                                completed(true);
                            }
                            else
                            {
                                // A failed image creation ends inspection with its own result code
                                // before reporting false.
                                EndInspectionEquipment(res);
                                completed(false);
                            }
                        });
                    }
                    else if (retST == IE_STATUS.IE_END_UNCHANGE)
                    {
                        // An unchanged answer reports false and leaves inspection running.
                        completed(false);
                    }
                    else
                    {
                        // Other answers end inspection with FINALIZE_NO_NEED, matching the Color
                        // path.
                        EndInspectionEquipment(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                        completed(false);
                    }
                });
            }
        }
    }
}
