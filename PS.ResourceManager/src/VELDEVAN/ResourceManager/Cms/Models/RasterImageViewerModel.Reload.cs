/*
 * Builds the per-color rows that the raster image viewer uses to show color concentration,
 * choosing which colors appear from the first device's capabilities and the special-toner
 * settings. It also reloads a page in two steps. Reload registers a server-event handler and asks
 * the server to collect page info. WaitCollectPageForReload then finishes the job when the
 * matching client's event arrives, passing the outcome to the callback that Reload stored in
 * _reloadCompleted. After a successful collection, the special-toner confirmation flow may fetch
 * files again and rebuild the image data, and every failure ends the viewer through
 * EndRasterImageViewer before reporting false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.VisualBasic;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using System.Windows.Media.Imaging;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Services;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// Rebuilds the color list from VELDEVAN.Framework.Printer.DeviceInfo.Items[0] alone, so it
        /// assumes at least one device item exists. Every row has the same shape: a localized name,
        /// an image taken from application resources by key, before and after concentration values
        /// of 0 with empty display text, and the color code cast to uint. Row counts by case:
        /// special toner in use with mode 0 gives 4 to 6 rows, mode 1 or 2 gives 1, any other mode
        /// gives 6. Special toner supported but unused gives 4, a black-and-white engine gives 1,
        /// and anything else gives 4.
        /// </summary>
        public void SetColorConcentrationItemData()
        {
            // This first dictionary is used as-is by the mode 1 branch and the fallback branch,
            // which fill it without creating a new one. It stays empty until then, so nothing
            // should be added to it before the branches run.
            PropDict _itemDict = new PropDict();
            // Rows appear in the array in the order they are added. With full special-toner
            // support this is front special toner, C, M, Y, K, then back special toner.
            PropArray _colorConcentrationItemData = new PropArray();
            //色項目設定状態取得
            if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].SpTonerSupported)
            {
                // Special-toner rows appear only when the device supports it and the user has
                // turned it on. When the box is unchecked on a capable device, the list falls back
                // to the plain CMYK set below.
                if (IsUseSpTonerChecked)
                {
                    // Mode 0 brackets the four process colors with optional front and back
                    // special-toner rows, each gated by its own device flag. Both supported gives
                    // 6 rows, front only gives 5, and neither gives 4.
                    if (this.SpTonerUseMode == 0)//標準
                    {
                        // The front row is added first so that it precedes cyan in the list.
                        if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].SpTonerSupportedFront)
                        {
                            _itemDict = new PropDict();
                            _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.rasterImageViewer_color_stFront);
                            _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_SpecialTonerON"]);
                            // Concentrations start at 0 and display texts start empty in every
                            // row; nothing in this method fills them in.
                            _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                            _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                            _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                            _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                            // The color code is stored as uint so each row carries its identity
                            // apart from its localized name.
                            _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.STFRONT);
                            _colorConcentrationItemData.Add<PropDict>(_itemDict);
                        }

                        // A fresh PropDict is made for each row because PropArray.Add receives the
                        // reference, and reusing the previous dictionary would add the same key
                        // again.
                        _itemDict = new PropDict();
                        _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Cyan);
                        _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_CyanON"]);
                        _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                        _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                        _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                        _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                        _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.C);
                        _colorConcentrationItemData.Add<PropDict>(_itemDict);

                        _itemDict = new PropDict();
                        _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Magenta);
                        _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_MagentaON"]);
                        _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                        _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                        _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                        _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                        _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.M);
                        _colorConcentrationItemData.Add<PropDict>(_itemDict);

                        _itemDict = new PropDict();
                        _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Yellow);
                        _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_YellowON"]);
                        _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                        _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                        _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                        _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                        _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.Y);
                        _colorConcentrationItemData.Add<PropDict>(_itemDict);

                        _itemDict = new PropDict();
                        _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Black);
                        _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_BlackON"]);
                        _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                        _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                        _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                        _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                        _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.K);
                        _colorConcentrationItemData.Add<PropDict>(_itemDict);

                        // The back row is checked after K, so when present it is always the last
                        // entry.
                        if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].SpTonerSupportedBack)
                        {
                            _itemDict = new PropDict();
                            _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.rasterImageViewer_color_stBack);
                            _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_SpecialTonerON"]);
                            _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                            _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                            _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                            _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                            _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.STBACK);
                            _colorConcentrationItemData.Add<PropDict>(_itemDict);
                        }
                    }
                    else if (this.SpTonerUseMode == 1)//表面専色
                    {
                        // Mode 1 yields exactly one row, the front special toner, written into the
                        // empty dictionary created at the start of the method.
                        _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.rasterImageViewer_color_stFront);
                        _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_SpecialTonerON"]);
                        _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                        _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                        _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                        _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                        _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.STFRONT);
                        _colorConcentrationItemData.Add<PropDict>(_itemDict);
                    }
                    else if (this.SpTonerUseMode == 2)//裏面専色
                    {
                        // Mode 2 yields exactly one row, the back special toner.
                        _itemDict = new PropDict();
                        _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.rasterImageViewer_color_stBack);
                        _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_SpecialTonerON"]);
                        _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                        _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                        _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                        _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                        _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.STBACK);
                        _colorConcentrationItemData.Add<PropDict>(_itemDict);
                    }
                    else//未設定
                    {
                        // Any mode other than 0, 1 or 2 adds both special-toner rows around CMYK
                        // without checking the front and back device flags, so this branch always
                        // yields 6 rows.
                        _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.rasterImageViewer_color_stFront);
                        _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_SpecialTonerON"]);
                        _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                        _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                        _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                        _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                        _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.STFRONT);
                        _colorConcentrationItemData.Add<PropDict>(_itemDict);                            
                        
                        // From here on this branch repeats the mode 0 CMYK rows, using the same
                        // keys and images.
                        _itemDict = new PropDict();
                        _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Cyan);
                        _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_CyanON"]);
                        _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                        _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                        _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                        _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                        _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.C);
                        _colorConcentrationItemData.Add<PropDict>(_itemDict);

                        _itemDict = new PropDict();
                        _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Magenta);
                        _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_MagentaON"]);
                        _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                        _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                        _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                        _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                        _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.M);
                        _colorConcentrationItemData.Add<PropDict>(_itemDict);

                        _itemDict = new PropDict();
                        _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Yellow);
                        _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_YellowON"]);
                        _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                        _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                        _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                        _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                        _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.Y);
                        _colorConcentrationItemData.Add<PropDict>(_itemDict);

                        _itemDict = new PropDict();
                        _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Black);
                        _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_BlackON"]);
                        _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                        _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                        _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                        _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                        _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.K);
                        _colorConcentrationItemData.Add<PropDict>(_itemDict);

                        // Back special toner is added last and unconditionally, unlike the
                        // flag-gated back row in mode 0.
                        _itemDict = new PropDict();
                        _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.rasterImageViewer_color_stBack);
                        _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_SpecialTonerON"]);
                        _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                        _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                        _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                        _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                        _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.STBACK);
                        _colorConcentrationItemData.Add<PropDict>(_itemDict);
                    }
                }
                else {
                    // Special toner is supported but the checkbox is off, so only C, M, Y and K
                    // are listed, in that order.
                    _itemDict = new PropDict();
                    _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Cyan);
                    _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_CyanON"]);
                    _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                    _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                    _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                    _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                    _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.C);
                    _colorConcentrationItemData.Add<PropDict>(_itemDict);

                    _itemDict = new PropDict();
                    _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Magenta);
                    _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_MagentaON"]);
                    _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                    _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                    _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                    _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                    _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.M);
                    _colorConcentrationItemData.Add<PropDict>(_itemDict);

                    _itemDict = new PropDict();
                    _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Yellow);
                    _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_YellowON"]);
                    _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                    _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                    _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                    _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                    _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.Y);
                    _colorConcentrationItemData.Add<PropDict>(_itemDict);

                    _itemDict = new PropDict();
                    _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Black);
                    _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_BlackON"]);
                    _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                    _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                    _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                    _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                    _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.K);
                    _colorConcentrationItemData.Add<PropDict>(_itemDict);
                }
            }
            else if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.ENGINE_BW_2IN1)
            {
                // This engine check is reached only when special toner is not supported, so a
                // special-toner device never takes this single-black path. A BW_2IN1 engine gets
                // one K row.
                _itemDict = new PropDict();
                _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Black);
                _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_BlackON"]);
                _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.K);
                _colorConcentrationItemData.Add<PropDict>(_itemDict);
            }
            else
            {
                // All other devices get the four process colors.
                _itemDict = new PropDict();
                _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Cyan);
                _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_CyanON"]);
                _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.C);
                _colorConcentrationItemData.Add<PropDict>(_itemDict);

                _itemDict = new PropDict();
                _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Magenta);
                _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_MagentaON"]);
                _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.M);
                _colorConcentrationItemData.Add<PropDict>(_itemDict);

                _itemDict = new PropDict();
                _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Yellow);
                _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_YellowON"]);
                _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.Y);
                _colorConcentrationItemData.Add<PropDict>(_itemDict);

                _itemDict = new PropDict();
                _itemDict.Add<string>("ColorName", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Black);
                _itemDict.Add<BitmapImage>("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_BlackON"]);
                _itemDict.Add<double>("ColorConcentrationBeforeApply", 0);
                _itemDict.Add<string>("ColorConcentrationBeforeApplyViewText", string.Empty);
                _itemDict.Add<double>("ColorConcentrationAfterApply", 0);
                _itemDict.Add<string>("ColorConcentrationAfterApplyViewText", string.Empty);
                _itemDict.Add<uint>("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.K);
                _colorConcentrationItemData.Add<PropDict>(_itemDict);
            }

            // The property is assigned once, after the list is complete, so readers see the
            // finished set of rows and never one that is still growing.
            ColorConcentrationItemData = _colorConcentrationItemData;
        }

        /// <summary>
        /// Starts a page reload and returns before it finishes. The outcome reaches completed
        /// either from the CollectPageInfo callback, on cancel or failure, or later from
        /// WaitCollectPageForReload when the server event arrives. On a successful request the
        /// callback itself does not call completed.
        /// </summary>
        public void Reload(string buttonName, DateTime beginTime, int pageNo, Int32 status, Action<bool> completed)
        {
            // _jobInfoDict is the payload passed to CollectPageInfo below, so the page number and
            // status must be written into it before the request.
            _jobInfoDict.Set<Int32>(PAGENO_KEY, pageNo);
            _jobInfoDict.Set<Int32>("RIVStatus", status);
            // This callback is kept in a field because the server-event handler has no other way
            // to reach it. A second Reload before the event arrives replaces it.
            _reloadCompleted = completed;

            _buttonName = buttonName;
            _beginTime = beginTime;

            // _pageNo ends up equal to pageNo whichever branch runs.
            if (pageNo != _pageNo)
            {
                _pageNo = pageNo;
            }

            // サーバからのイベントが発生した時に呼び出されるハンドラを登録
            ServiceLocator.Event.AddEventHandler("CollectPageForReload", WaitCollectPageForReload);

            // The handler is registered before the request is sent, so a reply event that arrives
            // while the call is still returning is not missed.
            ResourceProxy.CollectPageInfo(_jobInfoDict, ((collectPageResult) =>
            {
                // Each callback counts as one progress step, and cancellation is checked before
                // the result code. A cancelled run therefore reports false even when the request
                // succeeded.
                AddProgressStep();
                if (ProgressStatus == 2)//キャンセル
                {
                    // The handler is removed on every early exit so that a later server event
                    // cannot complete a reload that has already been reported.
                    ServiceLocator.Event.RemoveEventHandler("CollectPageForReload", WaitCollectPageForReload);
                    completed(false);
                    return;
                }

                // On failure the cursor is reset to the arrow because the reply event will not
                // finish this reload. On OK the lambda simply ends and WaitCollectPageForReload
                // takes over.
                if (collectPageResult != CmsResResult.OK)
                {
                    Logger.Error("CollectPageInfo failed");
                    RIVPageCursor = Cursors.Arrow;
                    ServiceLocator.Event.RemoveEventHandler("CollectPageForReload", WaitCollectPageForReload);
                    completed(false);
                    return;
                }
            }));
        }

        /// <summary>
        ///  ページ情報をサーバに作成を依頼する要求が応答された時の処理(Reload())
        /// </summary>
        /// <param name="e"></param>
        private void WaitCollectPageForReload(ServerEventArgs e)
        {
            // Progress advances before the client check, so events meant for other clients also
            // move the step count.
            AddProgressStep();

            // ClientID tells which client's request the server event answers; the event is
            // broadcast under one name.
            int clientID = e.args.Get<Int32>("ClientID");
            Logger.Info("WaitCollectPageForReload Start: ClientID={0}", clientID);

            //自端末ではない場合は終了
            if (clientID != SystemConfiguration.Current.ClientUniqueID)
            {
                // An event for another client returns without removing the handler, so this client
                // keeps waiting for its own reply.
                return;
            }

            //CollectPageForReloadイベントハンドラーを外す
            ServiceLocator.Event.RemoveEventHandler("CollectPageForReload", WaitCollectPageForReload);

            // A page move marked with status 2 is reset to 0 and reported as false without looking
            // at the server result.
            if (PageMoveProgressStatus == 2)
            {
                PageMoveProgressStatus = 0;
                _reloadCompleted(false);
                return;
            }
            
            // The server uses this result code when the collection was cancelled. It is also
            // passed to GetErrorMessage to pick the message text.
            const int collectPageCanceled = -3200;
            int result = e.args.Get<Int32>("Result");
            // A result of 0 does not finish the reload yet. The special-toner check runs first,
            // and its true or false decides what _reloadCompleted receives.
            if (result == 0)
            {
                //ST色変更確認
                GetSTColorCreateImage(r => { _reloadCompleted(r); });
            }
            else
            {
                // Both error branches log and close the dialog the same way. They differ only in
                // the message shown and in whether the code is saved when no dialog is open.
                if (result == collectPageCanceled)
                {
                    Logger.Error("CollectPageForReload failed: id={0}", JobId);
                    // The message is shown only while the progress dialog exists, and the progress
                    // is cancelled before the message appears.
                    if (factory.DialogView != null)
                    {
                        CancelRIVProgressFactory();
                        AsyncMessage.ShowErrorMessage(new AsyncMessageViewBase.NotifyEventHandler((sendr, ex) =>
                        {
                            // DialogView is checked again inside the handler because the dialog
                            // may already be closed when the user dismisses the message.
                            if (factory.DialogView != null) { factory.DialogView.Close(); }
                        }), GetErrorMessage(collectPageCanceled));
                    }
                    else
                    {
                        // With no dialog to show the message in, the cancel code is kept in
                        // CollectPageResult. The generic error branch below keeps nothing in that
                        // case.
                        CollectPageResult = result;
                    }
                }
                else
                {
                    Logger.Error("CollectPageForReload failed: id={0}", JobId);
                    if (factory.DialogView != null)
                    {
                        CancelRIVProgressFactory();
                        // Other failures show the fixed "serviceCall_error" text instead of a
                        // message looked up by code.
                        AsyncMessage.ShowErrorMessage(new AsyncMessageViewBase.NotifyEventHandler((sendr, ex) =>
                        {
                            if (factory.DialogView != null) { factory.DialogView.Close(); }
                        }), "serviceCall_error");
                    }
                }
                // Every nonzero result reports false to the stored reload callback, whether or not
                // a dialog was open.
                _reloadCompleted(false);
            }
        }

        /// <summary>
        /// RasterImageViewerを表示しているときのREQ−ADMINからのST色,変更検知
        /// </summary>
        public void CheckSourceTypeCreateImage(Action<bool> completed)
        {
            // For a job source, three asynchronous steps run in order: fetch files, build image
            // data, then fetch files again. The second argument to GetAllFileWithService is true
            // before building and false after. Unlike GetSTColorCreateImage, this path asks no
            // question and always rebuilds.
            if (SourceType == RIVSourceType.Job)
            {
                GetAllFileWithService(false, true, (result) =>
                {
                    //取得成功
                    if (result == EndRasterImageViewerParam.OK)
                    {
                        // Progress buttons are disabled before CreatImageData starts, and nothing
                        // in this method enables them again.
                        if (rivProgressFactory != null)
                        {
                            rivProgressFactory.SetButtonEnable(false);
                        }
                        //ST色判定処理後画像作成する場合はこの次の処理でのキャンセルボタンを非活性に判定
                        //カラー濃度データ作成
                        //実際に画像作成
                        CreatImageData(false, (res) =>
                        {
                            if (res == EndRasterImageViewerParam.OK)
                            {
                                // The second fetch runs only after the image data is built, and
                                // only if that build returned OK.
                                GetAllFileWithService(false, false, (ret) =>
                                {
                                    if (ret == EndRasterImageViewerParam.OK)
                                    {
                                        completed(true);
                                    }
                                    else
                                    {
                                        //故障検知
                                        EndRasterImageViewer(ret);
                                        // Each failure first ends the viewer with the failing
                                        // code, then reports false, so the caller gets no code of
                                        // its own.
                                        completed(false);
                                    }
                                });
                            }
                            else
                            {
                                //故障検知
                                EndRasterImageViewer(res);
                                completed(false);
                            }
                        });
                    }
                    else
                    {
                        //故障検知
                        EndRasterImageViewer(result);
                        completed(false);
                    }
                });
            }
            else
            {
                //クリアの場合は再描画
                if (rivProgressFactory != null)
                {
                    // For a non-job source there is no file fetch; the image data is rebuilt
                    // directly after disabling the buttons.
                    rivProgressFactory.SetButtonEnable(false);
                }
                CreatImageData(false, (res) =>
                {
                    if (res == EndRasterImageViewerParam.OK)
                    {
                        completed(true);
                    }
                    else
                    {
                        EndRasterImageViewer(res);
                        completed(false);
                    }
                });
            }
        }

        /// <summary>
        /// RasterImageViewerを表示しているときのREQ−ADMINからのST色,変更検知
        /// ST色変更メッセージ出力
        /// </summary>
        public void GetSTColorCreateImage(Action<bool> completed)
        {
            // Like CheckSourceTypeCreateImage, but after the first fetch it asks the user through
            // QuestionSetSTColor and rebuilds only when the answer is RIV_END_CHANGE. The
            // completed callback receives false for an unchanged answer and for any failure, so
            // callers cannot tell them apart by the flag.
            if (SourceType == RIVSourceType.Job)
            {
                //ジョブの場合はst色変更確認
                GetAllFileWithService(false, true, (result) =>
                {
                    //取得成功
                    if (result == EndRasterImageViewerParam.OK)
                    {
                        //確認メッセージ表示
                        QuestionSetSTColor((retST) =>
                        {
                            // This branch runs the same disable, build and second-fetch chain as
                            // CheckSourceTypeCreateImage. It reports true only when both the build
                            // and the second fetch return OK.
                            if (retST == RIV_STATUS.RIV_END_CHANGE)//ST色変更状態有の場合、画像再作成を行う
                            {
                                if (rivProgressFactory != null)
                                {
                                    rivProgressFactory.SetButtonEnable(false);
                                }
                                //ST色判定処理後画像作成する場合はこの次の処理でのキャンセルボタンを非活性に判定
                                //カラー濃度データ作成
                                //実際に画像作成
                                CreatImageData(false, (res) =>
                                {
                                    if (res == EndRasterImageViewerParam.OK)
                                    {
                                        GetAllFileWithService(false, false, (ret) =>
                                        {
                                            if (ret == EndRasterImageViewerParam.OK)
                                            {
                                                completed(true);
                                            }
                                            else
                                            {
                                                //故障検知
                                                EndRasterImageViewer(ret);
                                                completed(false);
                                            }
                                        });
                                    }
                                    else
                                    {
                                        //故障検知
                                        EndRasterImageViewer(res);
                                        completed(false);
                                    }
                                });
                            }
                            else if (retST == RIV_STATUS.RIV_END_UNCHANGE)
                            {
                                //ST色変更状態無の場合、画像再作成を行わない
                                completed(false);
                            }
                            else
                            {
                                // Any answer other than change or unchanged ends the viewer with
                                // FINALIZE_NO_NEED. The unchanged answer, by contrast, leaves the
                                // viewer open.
                                EndRasterImageViewer(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                completed(false);
                            }
                        });
                    }
                    else
                    {
                        //故障検知
                        EndRasterImageViewer(result);
                        completed(false);
                    }
                });
            }
            else
            {
                //クリアの場合は再描画
                //確認メッセージ表示
                QuestionSetSTColor((retST) =>
                {
                    if (retST == RIV_STATUS.RIV_END_CHANGE)//ST色変更状態有の場合、画像再作成を行う
                    {
                        if (rivProgressFactory != null)
                        {
                            rivProgressFactory.SetButtonEnable(false);
                        }
                        //ST色判定処理後画像作成する場合はこの次の処理でのキャンセルボタンを非活性に判定
                        //カラー濃度データ作成
                        //実際に画像作成
                        CreatImageData(false, (res) =>
                        {
                            if (res == EndRasterImageViewerParam.OK)
                            {
                                completed(true);
                            }
                            else
                            {
                                EndRasterImageViewer(res);
                                completed(false);
                            }
                        });
                    }
                    else if (retST == RIV_STATUS.RIV_END_UNCHANGE)
                    {
                        //ST色変更状態無の場合、画像再作成を行わない
                        completed(false);
                    }
                    else
                    {
                        // As on the job path, an unrecognized answer closes the viewer while the
                        // unchanged answer leaves it open.
                        EndRasterImageViewer(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                        completed(false);
                    }
                });
            }
        }

    }
}
