/*
 * Builds the per-color concentration rows shown by the raster image viewer, and drives the
 * asynchronous reload of a job page followed by the special-toner decision and image regeneration.
 * Reload stores the page number and status in _jobInfoDict and keeps the caller's callback in
 * _reloadCompleted. It then subscribes WaitCollectPageForReload to the "CollectPageForReload"
 * server event and only after that asks ResourceProxy to collect the page, so the outcome arrives
 * through the event rather than the direct callback. The event handler ignores events for other
 * clients, unsubscribes, and on success hands over to GetSTColorCreateImage, whose callback chain
 * ends by invoking _reloadCompleted. CheckSourceTypeCreateImage follows the same
 * sample-versus-print chain without asking the special-toner question.
 */
using System;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using TalviTec.PPSP.PrintService;
using System.Windows;
using System.Net.Sockets;
using TalviTec.PPSP.PrintService.ServiceImpl;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Views;
using TalviTec.PPSP.Foundation;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Cms;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Services;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using TalviTec.Cps.Rifs;
using TalviTec.Cps.Rifs.Events;
using TalviTec.Cps.Rifs.Attributes;
using TalviTec.Cps.Rifs.Pages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using System.Windows.Input;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Controls;
using System.Windows.Threading;
using Telerik.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Printer;
using TalviTec.PPSP.ResourceManager.Views.Dialogs;
using TalviTec.PPSP.Framework.Printer.Utility.Logging.LogEnterAndExit;
using SystemConfig = TalviTec.PPSP.Framework.SystemConfiguration;
using CommonService = TalviTec.PPSP.Framework.CommonService;
using WindowList = TalviTec.PPSP.Framework.Windows.Management.ManagedWindowList;
using System.Windows.Media.Media3D;
using TalviTec.Rif.Dnup;


namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// Rebuilds ColorConcentrationItemData from the engine type of the first device entry and,
        /// for CPS3 engines, from the special-toner settings. Every row is a PropDict with the same
        /// seven keys: a localized color name, a button image, before and after concentrations
        /// starting at 0.0 with empty display texts, and an XyzRivminifinisherColor value that
        /// differs per color. The special-toner rows use 16 and 32, and cyan, magenta, yellow and
        /// black use 2, 4, 8 and 1. Row order is fixed by the branch taken, so the view lists
        /// colors in the order they are added here.
        /// </summary>
        public void SetColorConcentrationItemData()
        {
            // tempDict holds the row being filled. The first row of a branch may use this
            // instance, and each later row replaces it with a new PropDict before filling it, so
            // no two rows share an object.
            PropDict tempDict = new PropDict();
            PropArray tempItemData = new PropArray();
            // DeviceInfo.Items must hold at least one entry, because only index 0 is read to
            // choose the layout.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.CPS3)
            {
                // With special toner enabled on a CPS3 engine, SpTonerUseMode picks the rows. Mode
                // 0 gives six rows: front special toner, cyan, magenta, yellow, black and back
                // special toner. Mode 1 gives only the front special-toner row, mode 2 gives only
                // the back special-toner row, and any other value falls back to the same six rows
                // as mode 0.
                if (IsUseSpTonerChecked)
                {
                    if (SpTonerUseMode == 0)
                    {
                        tempDict.Add<String>("ColorName", ApplicationStrings.rasterImageViewer_color_stFront);
                        tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_SpecialTonerON"] as BitmapImage);
                        tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                        // Each color carries a distinct single-bit value. The six-row case, for
                        // example, adds 16, 2, 4, 8, 1 and 32, which sum to 63 with no bit used
                        // twice.
                        tempDict.Add<UInt32>("XyzRivminifinisherColor", 16);
                        tempItemData.Add<PropDict>(tempDict);

                        tempDict = new PropDict();
                        tempDict.Add<String>("ColorName", ApplicationStrings.RasterImageViewer_Color_Cyan);
                        tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_CyanON"] as BitmapImage);
                        tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                        tempDict.Add<UInt32>("XyzRivminifinisherColor", 2);
                        tempItemData.Add<PropDict>(tempDict);

                        tempDict = new PropDict();
                        tempDict.Add<String>("ColorName", ApplicationStrings.RasterImageViewer_Color_Magenta);
                        tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_MagentaON"] as BitmapImage);
                        tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                        tempDict.Add<UInt32>("XyzRivminifinisherColor", 4);
                        tempItemData.Add<PropDict>(tempDict);

                        tempDict = new PropDict();
                        tempDict.Add<String>("ColorName", ApplicationStrings.RasterImageViewer_Color_Yellow);
                        tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_YellowON"] as BitmapImage);
                        tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                        tempDict.Add<UInt32>("XyzRivminifinisherColor", 8);
                        tempItemData.Add<PropDict>(tempDict);

                        tempDict = new PropDict();
                        tempDict.Add<String>("ColorName", ApplicationStrings.RasterImageViewer_Color_Black);
                        tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_BlackON"] as BitmapImage);
                        tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                        tempDict.Add<UInt32>("XyzRivminifinisherColor", 1);
                        tempItemData.Add<PropDict>(tempDict);

                        tempDict = new PropDict();
                        tempDict.Add<String>("ColorName", ApplicationStrings.rasterImageViewer_color_stBack);
                        tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_SpecialTonerON"] as BitmapImage);
                        tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                        tempDict.Add<UInt32>("XyzRivminifinisherColor", 32);
                        tempItemData.Add<PropDict>(tempDict);
                    }
                    else if (SpTonerUseMode == 1)
                    {
                        // Mode 1 adds only the front special-toner row (value 16), filling the
                        // dictionary created at the start of the method.
                        tempDict.Add<String>("ColorName", ApplicationStrings.rasterImageViewer_color_stFront);
                        tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_SpecialTonerON"] as BitmapImage);
                        tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                        tempDict.Add<UInt32>("XyzRivminifinisherColor", 16);
                        tempItemData.Add<PropDict>(tempDict);
                    }
                    else if (SpTonerUseMode == 2)
                    {
                        // Mode 2 yields a one-row list holding only the back special-toner row
                        // (value 32). The fresh PropDict here replaces the unused initial one.
                        tempDict = new PropDict();
                        tempDict.Add<String>("ColorName", ApplicationStrings.rasterImageViewer_color_stBack);
                        tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_SpecialTonerON"] as BitmapImage);
                        tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                        tempDict.Add<UInt32>("XyzRivminifinisherColor", 32);
                        tempItemData.Add<PropDict>(tempDict);
                    }
                    else
                    {
                        // Any SpTonerUseMode outside 0 to 2 builds the same six rows, in the same
                        // order, as mode 0.
                        tempDict.Add<String>("ColorName", ApplicationStrings.rasterImageViewer_color_stFront);
                        tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_SpecialTonerON"] as BitmapImage);
                        tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                        tempDict.Add<UInt32>("XyzRivminifinisherColor", 16);
                        tempItemData.Add<PropDict>(tempDict);

                        tempDict = new PropDict();
                        tempDict.Add<String>("ColorName", ApplicationStrings.RasterImageViewer_Color_Cyan);
                        tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_CyanON"] as BitmapImage);
                        tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                        tempDict.Add<UInt32>("XyzRivminifinisherColor", 2);
                        tempItemData.Add<PropDict>(tempDict);

                        tempDict = new PropDict();
                        tempDict.Add<String>("ColorName", ApplicationStrings.RasterImageViewer_Color_Magenta);
                        tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_MagentaON"] as BitmapImage);
                        tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                        tempDict.Add<UInt32>("XyzRivminifinisherColor", 4);
                        tempItemData.Add<PropDict>(tempDict);

                        tempDict = new PropDict();
                        tempDict.Add<String>("ColorName", ApplicationStrings.RasterImageViewer_Color_Yellow);
                        tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_YellowON"] as BitmapImage);
                        tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                        tempDict.Add<UInt32>("XyzRivminifinisherColor", 8);
                        tempItemData.Add<PropDict>(tempDict);

                        tempDict = new PropDict();
                        tempDict.Add<String>("ColorName", ApplicationStrings.RasterImageViewer_Color_Black);
                        tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_BlackON"] as BitmapImage);
                        tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                        tempDict.Add<UInt32>("XyzRivminifinisherColor", 1);
                        tempItemData.Add<PropDict>(tempDict);

                        tempDict = new PropDict();
                        tempDict.Add<String>("ColorName", ApplicationStrings.rasterImageViewer_color_stBack);
                        tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_SpecialTonerON"] as BitmapImage);
                        tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                        tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                        tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                        tempDict.Add<UInt32>("XyzRivminifinisherColor", 32);
                        tempItemData.Add<PropDict>(tempDict);
                    }
                }
                else
                {
                    // A CPS3 engine without special toner gets the four process colors cyan,
                    // magenta, yellow and black, with values 2, 4, 8 and 1.
                    tempDict = new PropDict();
                    tempDict.Add<String>("ColorName", ApplicationStrings.RasterImageViewer_Color_Cyan);
                    tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_CyanON"] as BitmapImage);
                    tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                    tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                    tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                    tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                    tempDict.Add<UInt32>("XyzRivminifinisherColor", 2);
                    tempItemData.Add<PropDict>(tempDict);

                    tempDict = new PropDict();
                    tempDict.Add<String>("ColorName", ApplicationStrings.RasterImageViewer_Color_Magenta);
                    tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_MagentaON"] as BitmapImage);
                    tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                    tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                    tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                    tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                    tempDict.Add<UInt32>("XyzRivminifinisherColor", 4);
                    tempItemData.Add<PropDict>(tempDict);

                    tempDict = new PropDict();
                    tempDict.Add<String>("ColorName", ApplicationStrings.RasterImageViewer_Color_Yellow);
                    tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_YellowON"] as BitmapImage);
                    tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                    tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                    tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                    tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                    tempDict.Add<UInt32>("XyzRivminifinisherColor", 8);
                    tempItemData.Add<PropDict>(tempDict);

                    tempDict = new PropDict();
                    tempDict.Add<String>("ColorName", ApplicationStrings.RasterImageViewer_Color_Black);
                    tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_BlackON"] as BitmapImage);
                    tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                    tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                    tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                    tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                    tempDict.Add<UInt32>("XyzRivminifinisherColor", 1);
                    tempItemData.Add<PropDict>(tempDict);
                }
            }
            else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.CPS2IOT)
            {
                // A CPS2IOT engine gets a single black row with value 1.
                tempDict = new PropDict();
                tempDict.Add<String>("ColorName", ApplicationStrings.RasterImageViewer_Color_Black);
                tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_BlackON"] as BitmapImage);
                tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                tempDict.Add<UInt32>("XyzRivminifinisherColor", 1);
                tempItemData.Add<PropDict>(tempDict);
            }
            else
            {
                // Every other engine type gets the same four cyan, magenta, yellow and black rows
                // as a CPS3 engine without special toner.
                tempDict = new PropDict();
                tempDict.Add<String>("ColorName", ApplicationStrings.RasterImageViewer_Color_Cyan);
                tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_CyanON"] as BitmapImage);
                tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                tempDict.Add<UInt32>("XyzRivminifinisherColor", 2);
                tempItemData.Add<PropDict>(tempDict);

                tempDict = new PropDict();
                tempDict.Add<String>("ColorName", ApplicationStrings.RasterImageViewer_Color_Magenta);
                tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_MagentaON"] as BitmapImage);
                tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                tempDict.Add<UInt32>("XyzRivminifinisherColor", 4);
                tempItemData.Add<PropDict>(tempDict);

                tempDict = new PropDict();
                tempDict.Add<String>("ColorName", ApplicationStrings.RasterImageViewer_Color_Yellow);
                tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_YellowON"] as BitmapImage);
                tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                tempDict.Add<UInt32>("XyzRivminifinisherColor", 8);
                tempItemData.Add<PropDict>(tempDict);

                tempDict = new PropDict();
                tempDict.Add<String>("ColorName", ApplicationStrings.RasterImageViewer_Color_Black);
                tempDict.Add<BitmapImage>("ColorImage", Application.Current.Resources["RIV_ProcessButton_BlackON"] as BitmapImage);
                tempDict.Add<Double>("ColorConcentrationBeforeApply", 0.0);
                tempDict.Add<String>("ColorConcentrationBeforeApplyViewText", String.Empty);
                tempDict.Add<Double>("ColorConcentrationAfterApply", 0.0);
                tempDict.Add<String>("ColorConcentrationAfterApplyViewText", String.Empty);
                tempDict.Add<UInt32>("XyzRivminifinisherColor", 1);
                tempItemData.Add<PropDict>(tempDict);
            }

            // The property is assigned once with the finished list. It therefore never holds a
            // partly built list, and the previous list is replaced rather than modified.
            ColorConcentrationItemData = tempItemData;
        }

        /// <summary>
        /// Starts an asynchronous reload of page pageNo. completed is kept in _reloadCompleted so
        /// the event handler can answer later. It receives false on cancellation or on a failed
        /// request or event, and it receives the result of GetSTColorCreateImage when the page is
        /// collected. buttonName and beginTime are only stored in fields here.
        /// </summary>
        public void Reload(String buttonName, DateTime beginTime, int pageNo, int status, Action<bool> completed)
        {
            // The page number and status are written into _jobInfoDict before that dictionary is
            // passed to CollectPageInfo below.
            _jobInfoDict.Set<Int32>(PAGENO_KEY, pageNo);
            _jobInfoDict.Set<Int32>("RIVStatus", status);
            // These fields carry the request over to WaitCollectPageForReload, which runs later on
            // the server event. A new Reload before that event replaces them, so the handler
            // answers whichever callback was stored last.
            _reloadCompleted = completed;
            _buttonName = buttonName;
            _beginTime = beginTime;

            // _pageNo follows the requested page. When it already matches, the field is left
            // untouched.
            if (pageNo != _pageNo)
            {
                _pageNo = pageNo;
            }

            // The handler is subscribed before CollectPageInfo is called, so a server event raised
            // while the request is still in progress already has a listener. Keeping the delegate
            // in a local lets the callback below unsubscribe that same instance.
            Action<ServerEventArgs> eventhandler = WaitCollectPageForReload;
            ServiceLocator.Event.AddEventHandler("CollectPageForReload", eventhandler);

            // The direct callback only covers cancellation and request failure. On success it does
            // nothing more, and the reload continues in WaitCollectPageForReload when the server
            // raises the event.
            ResourceProxy.CollectPageInfo(
                 _jobInfoDict, (collectPageResult) =>
                 {
                     // One progress step is counted when the request returns, whatever its result.
                     AddProgressStep();
                     // On cancellation the event subscription is dropped so a later server event
                     // cannot continue this reload, and the caller gets false.
                     if (ProgressStatus == (int)RIVProgressFactory.PROGRESS_STATUS.CANCEL)
                     {
                         ServiceLocator.Event.RemoveEventHandler("CollectPageForReload", eventhandler);
                         completed(false);
                     }
                     else if (collectPageResult != CmsResResult.ORG_CMSSVR_CMSRES_SUCCESS)
                     {
                         // A failed request restores the arrow cursor and unsubscribes the
                         // handler, since the reload ends here with false.
                         Logger.Error("CollectPageInfo failed", new object[0]);
                         RIVPageCursor = Cursors.Arrow;
                         ServiceLocator.Event.RemoveEventHandler("CollectPageForReload", eventhandler);

                         completed(false);
                     }
                 });

        }

        /// <summary>
        /// Handles the CollectPageForReload server event for Reload. It counts a progress step,
        /// skips events meant for another client, then unsubscribes and branches on the Result
        /// code. Success continues into GetSTColorCreateImage. Result -3200 and every other code
        /// report false to _reloadCompleted, after canceling and messaging through the progress
        /// dialog when one is open.
        /// </summary>
        private void WaitCollectPageForReload(ServerEventArgs e)
        {
            AddProgressStep();
            // The event carries ClientID and Result in e.args. ClientID is logged before
            // filtering, so events for other clients are traced too.
            Int32 clientID = e.args.Get<Int32>("ClientID");
            Logger.Info("WaitCollectPageForReload Start: ClientID={0}", new object[] { clientID });

            // Events for other clients return here and leave the subscription in place, so this
            // client keeps waiting for its own event. The progress step above has already been
            // counted by then.
            if (clientID != SystemConfiguration.Current.ClientUniqueID) return;

            // The method group builds a delegate equal to the one Reload subscribed, having the
            // same target object and method, which lets it be matched for removal.
            ServiceLocator.Event.RemoveEventHandler("CollectPageForReload", WaitCollectPageForReload);

            // A cancel made while the page was being collected is reported as false without
            // reading Result and without ending the viewer.
            if (PageMoveProgressStatus == (int)RIVProgressFactory.PROGRESS_STATUS.CANCEL)
            {
                _reloadCompleted(false);
                return;
            }
            Int32 resultCode = e.args.Get<Int32>("Result");
            // Only ORG_CMSSVR_CMSRES_SUCCESS continues the reload.
            if (resultCode == (Int32)CmsResResult.ORG_CMSSVR_CMSRES_SUCCESS)
            {
                #region "Decide CreatImageData(R/W, READ, ST change, ST unchange) is available by the RIV specification"

                // The special-toner question and image creation run asynchronously, and their
                // outcome becomes the reload's outcome. In print mode, for example, a change
                // answer followed by CreatImageData returning OK ends in _reloadCompleted(true).
                GetSTColorCreateImage(delegate(bool ret)
                {
                    _reloadCompleted(ret);
                    return;
                });
                #endregion
            }
            else if (resultCode == -3200)
            {
                // Result -3200 gets its own message text from GetErrorMessage, while other
                // failures use the "serviceCall_error" key.
                Logger.Error("CollectPageForReload failed: id={0}", new object[] { JobId });
                if (factory.DialogView != null)
                {
                    // With the progress dialog open, the progress is canceled first. The message's
                    // callback then closes the dialog window if it still exists when that callback
                    // runs.
                    CancelRIVProgressFactory();
                    AsyncMessage.ShowErrorMessage(
                        (sendr, ex) =>
                        {
                            if (factory.DialogView != null)
                            {
                                ((Window)factory.DialogView).Close();
                            }
                        },
                        GetErrorMessage((int)-3200));
                }
                else
                {
                     // Without a progress dialog no message is shown. The code is kept in
                     // CollectPageResult instead, and _reloadCompleted still receives false below.
                     CollectPageResult = resultCode;
                }
                _reloadCompleted(false);
            }
            else
            {
                // Any other non-success code gets the same dialog handling as -3200, but it shows
                // the generic service-call error and does not record CollectPageResult.
                Logger.Error("CollectPageForReload failed: id={0}", new object[] { JobId });
                if (factory.DialogView != null)
                {
                    CancelRIVProgressFactory();

                    AsyncMessage.ShowErrorMessage(
                        (sendr, ex) =>
                        {
                            if (factory.DialogView != null)
                            {
                                ((Window)factory.DialogView).Close();
                            }
                        },
                        "serviceCall_error");
                }

                // The caller is told false whether or not a dialog existed.
                _reloadCompleted(false);
            }
        }

        /// <summary>
        /// Creates the image data according to the source type.
        /// </summary>
        /// <param name="completed"></param>
        public void CheckSourceTypeCreateImage(Action<bool> completed)
        {
            // Sample mode wraps CreatImageData between two GetAllFileWithService calls, the first
            // with true and the second with false as the second argument. Print mode calls
            // CreatImageData alone. Any non-OK result stops the chain, is passed to
            // EndRasterImageViewer and is reported as false. completed gets true only after the
            // last step returns OK.
            if (SourceType == RIVSourceType.SAMPLE)//sample mode
            {
                                                        
               GetAllFileWithService(false,true, delegate(EndRasterImageViewerParam result)
               {
                   if (result == EndRasterImageViewerParam.OK)
                   {
                       if (rivProgressFactory != null)
                       {
                           // The progress buttons are disabled just before image creation starts.
                           // When rivProgressFactory is null this step is skipped.
                           rivProgressFactory.SetButtonEnable(false);
                       }
                       CreatImageData(false, delegate(EndRasterImageViewerParam res)
                       {
                           if (res == EndRasterImageViewerParam.OK)
                           {
                               GetAllFileWithService(false,false, delegate(EndRasterImageViewerParam ret)
                               {
                                   if (ret == EndRasterImageViewerParam.OK)
                                   {
                                       completed(true);
                                       return;
                                   }
                                   else
                                   {
                                       EndRasterImageViewer(ret);
                                       completed(false);
                                       return;
                                   }
                               });
                           }
                           else
                           {
                               EndRasterImageViewer(res);
                               completed(false);
                               return;
                           }
                       });
                       // This return only leaves the outer callback. The outcome is reported from
                       // the nested callbacks once they finish.
                       return;
                   }
                   else
                   {
                       EndRasterImageViewer(result);
                       completed(false);
                       return;
                   }
               });
                                                         
            }
            else//print mode
            {
                // Print mode has no file fetches, so image creation alone decides the result.
                if (rivProgressFactory != null)
                {
                    rivProgressFactory.SetButtonEnable(false);
                }
                CreatImageData(false, delegate(EndRasterImageViewerParam res)
                {
                    if (res == EndRasterImageViewerParam.OK)
                    {
                        completed(true);
                        return;
                    }
                    else
                    {
                        EndRasterImageViewer(res);
                        completed(false);
                        return;
                    }
                });
            }
        }

        /// <summary>
        /// Runs the special-toner decision before regenerating images, and reports through
        /// completed whether new image data was created. QuestionSetSTColor answers with a
        /// RIV_STATUS. RIV_END_CHANGE continues into image creation, and RIV_END_UNCHANGE reports
        /// false without calling EndRasterImageViewer. Any other status ends the viewer with
        /// FINALIZE_NO_NEED and then reports false.
        /// </summary>
        public void GetSTColorCreateImage(Action<bool> completed)
        {

            // In sample mode the files are fetched first, and the question is asked only after
            // that fetch returns OK. A second fetch follows successful image creation, in the same
            // order as CheckSourceTypeCreateImage.
            if (SourceType == RIVSourceType.SAMPLE)//sample mode
            {
               
                GetAllFileWithService(false,true, delegate(EndRasterImageViewerParam result)
                {
                    if (result == EndRasterImageViewerParam.OK)
                    {
                        this.QuestionSetSTColor(delegate(RIV_STATUS retST)
                        {
                            if (retST == RIV_STATUS.RIV_END_CHANGE)
                            {
                                // Buttons are disabled only once the answer calls for new image
                                // data.
                                if (rivProgressFactory != null)
                                {
                                    rivProgressFactory.SetButtonEnable(false);
                                }
                                CreatImageData(false, delegate(EndRasterImageViewerParam res)
                                {
                                    if (res == EndRasterImageViewerParam.OK)
                                    {
                                        GetAllFileWithService(false, false,delegate(EndRasterImageViewerParam ret)
                                        {
                                            if (ret == EndRasterImageViewerParam.OK)
                                            {
                                                completed(true);
                                                return;
                                            }
                                            else
                                            {
                                                EndRasterImageViewer(ret);
                                                completed(false);
                                                return;
                                            }
                                        });
                                    }
                                    else
                                    {
                                        EndRasterImageViewer(res);
                                        completed(false);
                                        return;
                                    }
                                });
                            }
                            else if (retST == RIV_STATUS.RIV_END_UNCHANGE)
                            {
                                // An unchanged choice ends the chain with false, leaving
                                // EndRasterImageViewer uncalled.
                                completed(false);
                                return;
                            }
                            else
                            {
                                // Any status other than change or unchange ends the viewer with
                                // FINALIZE_NO_NEED.
                                EndRasterImageViewer(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                completed(false);
                                return;
                            }
                        });
                    }
                    else
                    {
                        EndRasterImageViewer(result);
                        completed(false);
                        return;
                    }
                });
            }
            else//print mode
            {
                #region "Decide CreatImageData(R/W, READ, ST change, ST unchange) is available by the RIV specification"
                // Print mode asks the question directly, with no file fetch before or after image
                // creation.
                this.QuestionSetSTColor(delegate(RIV_STATUS retST)
                {
                    if (retST == RIV_STATUS.RIV_END_CHANGE)
                    {
                        if (rivProgressFactory != null)
                        {
                            rivProgressFactory.SetButtonEnable(false);
                        }
                        CreatImageData(false, delegate(EndRasterImageViewerParam res)
                        {
                            if (res == EndRasterImageViewerParam.OK)
                            {
                                completed(true);
                                return;
                            }
                            else
                            {
                                EndRasterImageViewer(res);
                                completed(false);
                                return;
                            }
                        });
                    }
                    else if (retST == RIV_STATUS.RIV_END_UNCHANGE)
                    {
                        // As in sample mode, an unchanged choice reports false without ending the
                        // viewer.
                        completed(false);
                        return;
                    }
                    else
                    {
                        // Any other answer ends the viewer with FINALIZE_NO_NEED before reporting
                        // false.
                        EndRasterImageViewer(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                        completed(false);
                        return;
                    }
                });
                #endregion
            }
        }
    }
}
