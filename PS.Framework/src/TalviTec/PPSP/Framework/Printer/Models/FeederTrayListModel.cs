/*
 * Keeps a list of paper feeder and tray models for one device and rebuilds it from the device's
 * common feeder info list whenever that list reports a change or LoadAsync is called. A rebuild
 * first scans all source entries for alternative-tray and sheet-finisher support, then wraps each
 * entry in a FeederTrayItemModel. For the four known engine types, each model is parked in a
 * per-role slot and the slots are added afterwards in a fixed display order; for any other engine
 * type, models are added in source order. StatusIcon reduces all item statuses to an error icon, a
 * warning icon or none, and StatusChanged tells listeners to re-read it after a change-driven
 * rebuild.
 */
using TalviTec.PPSP.Foundation;
using System;
using System.Linq;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class FeederTrayListModel : Models.ListModel<FeederTrayItemModel>
    {
        /// <summary>
        /// Device id used on every rebuild to look up both the feeder info list and the device
        /// info.
        /// </summary>
        public uint IotId { get; private set; }

        public FeederTrayListModel(uint iotId)
        {
            Logger.Debug("creating feeder list model: iotId={0}", iotId);

            IotId = iotId;

            // Items stay empty until this event fires or LoadAsync runs the first rebuild; each
            // later FeederChanged rebuilds the list and then raises StatusChanged.
            CommonFeederInfoList.GetInstance(iotId, false).FeederChanged += FeederListModel_FeederChanged;
        }

        /// <summary>
        /// Raised only after a rebuild caused by FeederChanged, not after LoadAsync.
        /// </summary>
        public event EventHandler StatusChanged;

        public System.Windows.Media.Imaging.BitmapImage StatusIcon
        {
            // Error is checked before warning, so one tray in an error state shows the error icon
            // even if other trays only warrant a warning; with no items, or only other statuses,
            // the result is null.
            get
            {
                // error
                if (Items.Any(x =>
                    x.Status == Services.UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_CLOSED ||
                    x.Status == Services.UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_STOP ||
                    x.Status == Services.UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_CALL ||
                    (int)x.Status == -1)
                )
                {
                    // The resource is cast with "as", so a missing or non-bitmap resource yields
                    // null rather than an exception.
                    return TalviTec.PPSP.Portability.Application.Current.Resources["Icon_Error_16"] as System.Windows.Media.Imaging.BitmapImage;
                }

                // warning
                if (Items.Any(x =>
                    x.Status == Services.UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_NONE ||
                    x.Status == Services.UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_NO_PAPER ||
                    x.Status == Services.UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_OPEN ||
                    x.Status == Services.UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_FD_ERR ||
                    x.Status == Services.UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_FLD_ERR)
                )
                {
                    return TalviTec.PPSP.Portability.Application.Current.Resources["Icon_Warning_16"] as System.Windows.Media.Imaging.BitmapImage;
                }

                return null;
            }
        }

        /// <summary>
        /// Runs in two passes: the first finds device-wide capabilities, and the second builds
        /// every item model with those flags, so the first pass must finish before any model is
        /// created.
        /// </summary>
        private void _UpdateItems()
        {
            var source = CommonFeederInfoList.GetInstance(this.IotId, false);
            var deviceInfo = DeviceInfo.FindDeviceById(this.IotId);

            var supportsAlternativeTray = false;
            var supportsSheetFinisherTray = false;

            var supportsLargeFinisher = false;

            // Clearing first makes each rebuild replace the list instead of appending to it.
            this.Clear();

            // ID14(ALTERNATIVE_TRAY)
            // ID16(SHEET_FINISHER)
            foreach (var item in source)
            {
                // Set when any entry's Number equals ALTERNATIVE_TRAY; once true, the guard skips
                // the comparison for the remaining entries, and the flag is never reset within a
                // rebuild.
                if (false == supportsAlternativeTray && item.Get<uint>("Number") == (uint)Services.CommonInfoEnum.TRAY_FOR_MODULE.ALTERNATIVE_TRAY)
                {
                    supportsAlternativeTray = true;
                }
                if (false == supportsSheetFinisherTray && item.Get<uint>("Number") == (uint)Services.CommonInfoEnum.TRAY_FOR_MODULE.SHEET_FINISHER)
                {
                    supportsSheetFinisherTray = true;
                }

                // 大容量フィニッシャーサポートチェック
                // ID9(LARGE_CAPACITY_STACKER)
                // ID13(OPTION_LARGE_CAPACITY_STACKER)
                if (false == supportsLargeFinisher &&
                    ((item.Get<uint>("Number") == (uint)Services.CommonInfoEnum.TRAY_FOR_MODULE.LARGE_CAPACITY_STACKER)
                    || (item.Get<uint>("Number") == (uint)Services.CommonInfoEnum.TRAY_FOR_MODULE.OPTION_LARGE_CAPACITY_STACKER)))
                {
                    supportsLargeFinisher = true;
                }
            }

            // One slot per tray role; a slot stays null when the device reports no such tray, and
            // the emit blocks after the loop skip null slots.
            FeederTrayItemModel preferStackerModel = null;
            FeederTrayItemModel optionFeederModel = null;
            FeederTrayItemModel feeder2Model = null;
            FeederTrayItemModel feeder3Model = null;
            FeederTrayItemModel manualFeederModel = null;
            FeederTrayItemModel dfModel = null;
            FeederTrayItemModel coverPageModel = null;
            FeederTrayItemModel offset2NdTrayModel = null;
            FeederTrayItemModel offset3RdTrayModel = null;
            FeederTrayItemModel feeder4Model = null;
            FeederTrayItemModel feeder5Model = null;
            FeederTrayItemModel feeder6Model = null;
            FeederTrayItemModel feeder7Model = null;
            FeederTrayItemModel offsetOutput2NdTrayModel = null;

            // タイプごとの作成と、
            // feeder、manual feeder、DF、cover pageの抽出を行っている
            foreach (var item in source)
            {
                // アイテム作成
                // 必要なチェックを行い、整形された環境依存度合いの低い値を渡す
                if (false == deviceInfo.IsMediaWeightRangeSupported)
                {
                    // Writes into the source entry itself before the model reads it, so the model
                    // sees a weight of "not supported" on devices without weight-range support.
                    item.Set<Services.CommonInfoEnum.COMM_MEDIA_WEIGHT>("Weight", Services.CommonInfoEnum.COMM_MEDIA_WEIGHT.COMM_MWEIGHT_NOT_SUPPORT);
                }

                // Both capability flags from the first pass go to every model, including the model
                // for the tray that set them.
                var itemModel = new FeederTrayItemModel(item, deviceInfo.EngineType, supportsAlternativeTray, supportsSheetFinisherTray);
                // DocuCentre-VII Cx3 の場合
                if (deviceInfo.EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CX3)
                {
                    // Every case, including default, ends in continue, so for this engine type no
                    // model reaches the visibility check below during the loop; models only enter
                    // the list through the slot blocks after it.
                    switch (itemModel.SourceType)
                    {
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_1: feeder2Model = itemModel; continue; // 1st Tray
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_2: feeder3Model = itemModel; continue; // 2nd Tray
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_5: manualFeederModel = itemModel; continue; // Manual Feed Slot
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_14: dfModel = itemModel; continue; // Document Feeder
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_15: coverPageModel = itemModel; continue; // Cover Page
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_16: offsetOutput2NdTrayModel = itemModel; continue; // Offset Output 2nd Tray
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_17: offset3RdTrayModel = itemModel; continue; // Offset Output 3rd Tray
                        // TRAY_9 and TRAY_13 share one slot, so if both are reported, the one
                        // later in the source replaces the earlier one and only it is shown; the
                        // same holds if any tray value repeats.
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_9:
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_13: optionFeederModel = itemModel; continue; // Option Feeder
                        // Trays this engine type does not list, for example TRAY_3 here, are
                        // dropped entirely.
                        default: continue;
                    }
                }
                // 4 Tray Engine の場合
                else if (deviceInfo.EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CX)
                {
                    // Unlike Cx3, this engine uses TRAY_3 and TRAY_4 as extra feeders and TRAY_7
                    // as a preference stacker, and has no document feeder or cover page slot.
                    switch (itemModel.SourceType)
                    {
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_1: feeder2Model = itemModel; continue;
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_2: feeder3Model = itemModel; continue;
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_3: feeder4Model = itemModel; continue;
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_4: feeder5Model = itemModel; continue;
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_5: manualFeederModel = itemModel; continue;
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_7: preferStackerModel = itemModel; continue; // Preference Stacker
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_8: offset2NdTrayModel = itemModel; continue;
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_9:
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_13: optionFeederModel = itemModel; continue; // Option Feeder
                        default: continue;
                    }
                }
                // 5 Tray Engine の場合
                else if (deviceInfo.EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CX1)
                {
                    // Same as the 4-tray mapping but without TRAY_4, plus TRAY_11 and TRAY_12
                    // stored in the feeder6 and feeder7 slots.
                    switch (itemModel.SourceType)
                    {
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_1: feeder2Model = itemModel; continue;
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_2: feeder3Model = itemModel; continue;
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_3: feeder4Model = itemModel; continue;
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_5: manualFeederModel = itemModel; continue;
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_7: preferStackerModel = itemModel; continue;
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_8: offset2NdTrayModel = itemModel; continue;
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_11: feeder6Model = itemModel; continue; // Tandem Stacker
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_12: feeder7Model = itemModel; continue; // Output Module Stacker
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_9:
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_13: optionFeederModel = itemModel; continue; // Option Feeder
                        default: continue;
                    }
                }
                // 4 Tray Engine(DCIII_326) の場合
                else if (deviceInfo.EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CX2)
                {
                    switch (itemModel.SourceType)
                    {
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_1: feeder2Model = itemModel; continue;
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_2: feeder3Model = itemModel; continue;
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_3: feeder4Model = itemModel; continue;
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_5: manualFeederModel = itemModel; continue;
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_7: preferStackerModel = itemModel; continue;
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_8: offset2NdTrayModel = itemModel; continue;
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_9:
                        case Services.CommonInfoEnum.COMM_TRAY.TRAY_13: optionFeederModel = itemModel; continue; // Option Feeder
                        default: continue;
                    }
                }

                // Only reached for engine types other than the four above, where models are added
                // in source order after the visibility filter.
                if (true == IsVisibleItem(itemModel))
                {
                    this.Add(itemModel);
                }
            } // var item in source

            // DocuCentre-VII Cx3
            if (deviceInfo.EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CX3)
            {
                // Fixed display order for Cx3: manual feed, offset output trays 2 and 3, document
                // feeder, cover page, trays 1 and 2, then option feeder, regardless of the order
                // in the source.
                if (null != manualFeederModel && IsVisibleItem(manualFeederModel)) this.Add(manualFeederModel);
                if (null != offsetOutput2NdTrayModel && IsVisibleItem(offsetOutput2NdTrayModel)) this.Add(offsetOutput2NdTrayModel);
                if (null != offset3RdTrayModel && IsVisibleItem(offset3RdTrayModel)) this.Add(offset3RdTrayModel);
                if (null != dfModel && IsVisibleItem(dfModel)) this.Add(dfModel);
                if (null != coverPageModel && IsVisibleItem(coverPageModel)) this.Add(coverPageModel);
                if (null != feeder2Model && IsVisibleItem(feeder2Model)) this.Add(feeder2Model);
                if (null != feeder3Model && IsVisibleItem(feeder3Model)) this.Add(feeder3Model);
                if (null != optionFeederModel && IsVisibleItem(optionFeederModel)) this.Add(optionFeederModel);
            }

            // 4 Tray Engine
            if (deviceInfo.EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CX)
            {
                // For example, a source reporting TRAY_1, TRAY_5, TRAY_9 on this engine is shown
                // as TRAY_5, TRAY_1, TRAY_9, since manual feed comes first and the option feeder
                // comes last.
                if (null != manualFeederModel && IsVisibleItem(manualFeederModel)) this.Add(manualFeederModel);
                if (null != preferStackerModel && IsVisibleItem(preferStackerModel)) this.Add(preferStackerModel);
                if (null != offset2NdTrayModel && IsVisibleItem(offset2NdTrayModel)) this.Add(offset2NdTrayModel);
                if (null != feeder2Model && IsVisibleItem(feeder2Model)) this.Add(feeder2Model);
                if (null != feeder3Model && IsVisibleItem(feeder3Model)) this.Add(feeder3Model);
                if (null != feeder4Model && IsVisibleItem(feeder4Model)) this.Add(feeder4Model);
                if (null != feeder5Model && IsVisibleItem(feeder5Model)) this.Add(feeder5Model);
                if (null != optionFeederModel && IsVisibleItem(optionFeederModel)) this.Add(optionFeederModel);
            }

            // 5 Tray Engine
            if (deviceInfo.EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CX1)
            {
                // Tandem and output module stackers (TRAY_11, TRAY_12) come right after manual
                // feed, ahead of the preference stacker and the numbered trays.
                if (null != manualFeederModel && IsVisibleItem(manualFeederModel)) this.Add(manualFeederModel);
                if (null != feeder6Model && IsVisibleItem(feeder6Model)) this.Add(feeder6Model);
                if (null != feeder7Model && IsVisibleItem(feeder7Model)) this.Add(feeder7Model);
                if (null != preferStackerModel && IsVisibleItem(preferStackerModel)) this.Add(preferStackerModel);
                if (null != offset2NdTrayModel && IsVisibleItem(offset2NdTrayModel)) this.Add(offset2NdTrayModel);
                if (null != feeder2Model && IsVisibleItem(feeder2Model)) this.Add(feeder2Model);
                if (null != feeder3Model && IsVisibleItem(feeder3Model)) this.Add(feeder3Model);
                if (null != feeder4Model && IsVisibleItem(feeder4Model)) this.Add(feeder4Model);
                if (null != optionFeederModel && IsVisibleItem(optionFeederModel)) this.Add(optionFeederModel);
            }

            // 4 Tray Engine(DCIII_326)
            if (deviceInfo.EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CX2)
            {
                // Same order as the 4-tray engine minus the TRAY_4 slot.
                if (null != manualFeederModel && IsVisibleItem(manualFeederModel)) this.Add(manualFeederModel);
                if (null != preferStackerModel && IsVisibleItem(preferStackerModel)) this.Add(preferStackerModel);
                if (null != offset2NdTrayModel && IsVisibleItem(offset2NdTrayModel)) this.Add(offset2NdTrayModel);
                if (null != feeder2Model && IsVisibleItem(feeder2Model)) this.Add(feeder2Model);
                if (null != feeder3Model && IsVisibleItem(feeder3Model)) this.Add(feeder3Model);
                if (null != feeder4Model && IsVisibleItem(feeder4Model)) this.Add(feeder4Model);
                if (null != optionFeederModel && IsVisibleItem(optionFeederModel)) this.Add(optionFeederModel);
            }
        }

        /// <summary>
        /// Filter applied to every candidate model before it is added; the base keeps all of them,
        /// and an override can hide trays without changing the engine-specific ordering.
        /// </summary>
        public virtual bool IsVisibleItem(FeederTrayItemModel itemModel)
        {
            return true;
        }

        /// <summary>
        /// Rebuilds before notifying, so StatusChanged handlers that read StatusIcon see the new
        /// items.
        /// </summary>
        private void FeederListModel_FeederChanged(object sender, EventArgs e)
        {
            this._UpdateItems();
            if (this.StatusChanged != null)
            {
                this.StatusChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Despite its name, the rebuild runs synchronously on the calling thread and completed is
        /// then called with true; no failure result is reported from here.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            this._UpdateItems();
            if (completed != null)
            {
                completed(true);
            }
        }
    }
}
