/*
 * Builds a filtered, ordered paper-size list for one device from the shared CommonPaperSizeList.
 * The constructor stores option flags and subscribes to the shared list's change event through a
 * weak reference. It then builds the items at once; each later change rebuilds them and raises
 * CollectionUpdated. Records are filtered by visibility, custom type and device limits, and
 * optional extra entries are added. The result is arranged so that custom-valued entries come
 * last. Static helpers format size names straight from MediaSizeInfo without using the list.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using static VELDEVAN.Services.UPRTStructuresEnum;
using static VELDEVAN.Services.CommonInfoEnum;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.Framework.Printer.Models
{
    /// <summary>
    /// 用紙サイズ一覧モデル
    /// </summary>
    public class PaperSizeListModel : Framework.Models.ListModel<PaperSizeItemModel>
    {

        #region privateフィールド

        /// <summary>
        /// When set, records are listed even if bPaperSizeVisible is false.
        /// </summary>
        private bool _listAll;

        /// <summary>
        /// When set, split-paper sizes from the device are kept; otherwise they are removed.
        /// </summary>
        private bool _extendedList;

        /// <summary>
        /// Adds a "no change" entry at the top of the list.
        /// </summary>
        private bool _addNotSpecified;

        /// <summary>
        /// Appends a generic custom entry unless a predefined entry with that name is already
        /// present.
        /// </summary>
        private bool _addCustom;

        /// <summary>
        /// Adds fixed finished-size entries at the end and an output-sheet-size entry at the top.
        /// </summary>
        private bool _addFinished;

        /// <summary>
        /// Removes LEF entries whose pairing size is also in the list.
        /// </summary>
        private bool _removeParingSize;

        /// <summary>
        /// Drops every record whose nPaperSizeType is 1.
        /// </summary>
        private bool _removeUserCustom;

        /// <summary>
        /// Relabels the "no change" entry as "show all"; it has an effect only together with
        /// _addNotSpecified.
        /// </summary>
        private bool _addShowAll;

        /// <summary>
        /// Drops user-defined sizes that fall outside the device's width or height range; this
        /// defaults to true in the constructor.
        /// </summary>
        private bool _removeUserCustomIotNotSupported;

        private UInt32 _iotId = 1;

        #endregion privateフィールド

        #region Constructor

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="bListAll"></param>
        /// <param name="bExtend"></param>
        /// <param name="bAddNotSpecified"></param>
        /// <param name="bAddCustom"></param>
        /// <param name="bFinished"></param>
        /// <param name="bRemoveParingSize">封筒のように、ペアリングサイズを持つ給紙ソースに対して、リストに含めない。</param>
        /// <param name="bRemoveUserCustom"></param>
        /// <param name="bRemoveUserCustomIotNotSupported">Device.PortInformationTypeChangedのタイミングが不確定のためとりあえず作っておく</param>
        public PaperSizeListModel(
            UInt32 iotId,
            bool bListAll = false,
            bool bExtend = false,
            bool bAddNotSpecified = false,
            bool bAddCustom = false,
            bool bFinished = false,
            bool bRemoveParingSize = false,
            bool bRemoveUserCustom = false,
            bool bAddShowAll = false,
            bool bRemoveUserCustomIotNotSupported = true)
        {
            // All flags are stored before the first build, because _UpdateItems reads them.
            _iotId = iotId;
            _listAll = bListAll;
            _extendedList = bExtend;
            _addNotSpecified = bAddNotSpecified;
            _addCustom = bAddCustom;
            _addFinished = bFinished;
            _removeParingSize = bRemoveParingSize;
            _removeUserCustom = bRemoveUserCustom;
            _addShowAll = bAddShowAll;
            _removeUserCustomIotNotSupported = bRemoveUserCustomIotNotSupported;
            // Subscribes to the shared list for this device so the items are rebuilt whenever its
            // sizes change; the subscription holds this model only weakly and removes itself once
            // the model has been collected.
            _SubscribeWeakly(CommonPaperSizeList.GetInstance(iotId), this);
            _UpdateItems();
        }

        /// <summary>
        /// Forwards change events to the model through a weak reference, so the shared list does
        /// not keep the model alive.
        /// </summary>
        private static void _SubscribeWeakly(CommonPaperSizeList list, PaperSizeListModel model)
        {
            WeakReference weak = new WeakReference(model);
            EventHandler handler = null;
            handler = (s, e) =>
            {
                // The handler removes itself only when an event fires after the model has been
                // collected, so until then it stays attached to the shared list.
                PaperSizeListModel target = weak.Target as PaperSizeListModel;
                if (target != null)
                    target.PaperSizeListModel_PaperSizeChanged(s, e);
                else
                    list.PaperSizeChanged -= handler;
            };
            list.PaperSizeChanged += handler;
        }

        private void PaperSizeListModel_PaperSizeChanged(object sender, EventArgs e)
        {
            // The list is rebuilt before CollectionUpdated is raised, so listeners see the new
            // items; the event is raised with a null sender.
            _UpdateItems();
            if (this.CollectionUpdated != null)
                CollectionUpdated(null, new EventArgs());
        }
        #endregion

        #region Event
        public event EventHandler CollectionUpdated;
        #endregion

        #region IListModel Members

        public void Load(Action<bool> completed)
        {
            // Load is a plain alias for LoadAsync.
            this.LoadAsync(completed);
        }

        /// <summary>
        /// 一覧に表示される項目を非同期で取得する。
        /// </summary>
        /// <param name="completed"></param>
        public override void LoadAsync(Action<bool> completed)
        {
            // Nothing is fetched here, since the items are built in the constructor and on change
            // events. This only reports success, synchronously.
            if (completed != null)
            {
                completed(true);
            }
        }

        #endregion


        #region BaseAction

        /// <summary>
        /// 各種条件によってリストを再構築する。
        /// </summary>
        private void _UpdateItems()
        {
            CommonPaperSizeList paperSizeList = CommonPaperSizeList.GetInstance(_iotId);
 

            // Each rebuild starts from an empty list, so repeated change events do not pile up
            // entries.
            this.Clear();

            // Copied after Clear, so this starts empty; it collects records whose value is the
            // generic custom size so they can be appended after the extra entries.
            List<PaperSizeItemModel> customizeItems = new List<PaperSizeItemModel>(this);
            // With no device records, the filtering steps are skipped but the optional entries are
            // still added.
            if (paperSizeList.Count > 0)
            {
                foreach (PropDict prop in paperSizeList)
                {
                    PaperSizeItemModel model = new PaperSizeItemModel(prop);

                    // A record is kept only if it is visible or _listAll is set, and it is not a
                    // user size removed by _removeUserCustom. A user size is also dropped when the
                    // limit check is on, a device entry exists and its raw height or width falls
                    // outside the device's min to max range. For example, with a width maximum of
                    // 100, a user size 120 wide is dropped. With no device entry the range check
                    // is skipped.
                    if (!((_listAll || model.bPaperSizeVisible)
                      && !(model.nPaperSizeType == 1 && _removeUserCustom)
                        && !(model.nPaperSizeType == 1
                                && _removeUserCustomIotNotSupported
                                && DeviceInfo.Items.Count > 0
                                && (DeviceInfo.Items[0].PaperSizeHeightMax < model.nPaperSizeHeight || DeviceInfo.Items[0].PaperSizeHeightMin > model.nPaperSizeHeight
                                    || DeviceInfo.Items[0].PaperSizeWidthMax < model.nPaperSizeWidth || DeviceInfo.Items[0].PaperSizeWidthMin > model.nPaperSizeWidth))))
                    {
                        continue;
                    }

                    if (model.PaperSizeValue != COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_CUSTOM)
                    {
                        base.Add(model);
                    }
                    else
                    {
                        customizeItems.Add(model);
                    }
                }
                // 折りサイズ[可変]の場合
                if (!_extendedList)
                {
                    // This runs before any extra entries are added, so only device records are
                    // removed here.
                    this.Where(e => e.IsSplitPaper)
                        .ToList()
                        .ForEach(s => { this.Remove(s); });
                }
            }

            if (_addNotSpecified == true)
            {
                // This entry has only a name, so its other properties keep their defaults.
                PropDict propDictNo = new PropDict();
                propDictNo.Add("PaperSizeName", EnumStrings.COMM_MEDIA_SIZE_SIZE_NO_CHANGE);
                PaperSizeItemModel itemNo = new PaperSizeItemModel(propDictNo);

                if (_addShowAll == true)
                    itemNo.DisplayName = ApplicationStrings.consumption_paperSize_showAll;

                // Index 0 puts this entry first, unless the finished-size block below later
                // inserts its own entry ahead of it.
                base.Insert(0, itemNo);
            }

            if (_addFinished == true)
            {
                // 枚数印刷で使用する用紙サイズのみに使用する用紙サイズを追加

                PropDict propDictShirokuban = new PropDict();
                // Because these records carry a PaperSizeValue, the item model shows the
                // MediaSizeInfo name when that size is known, not the name given here.
                propDictShirokuban.Add("PaperSizeName", EnumStrings.COMM_MEDIA_SIZE_SIZE_SHIROKUBAN);
                propDictShirokuban.Add("nPaperSizeWidth", MediaSizeInfo.GetInfo(COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_SHIROKUBAN).Width14400);
                propDictShirokuban.Add("nPaperSizeHeight", MediaSizeInfo.GetInfo(COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_SHIROKUBAN).Height14400);
                propDictShirokuban.Add("PaperSizeValue", (UInt32)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_SHIROKUBAN);
                base.Add(new PaperSizeItemModel(propDictShirokuban));

                PropDict propDictKikuban = new PropDict();
                propDictKikuban.Add("PaperSizeName", EnumStrings.COMM_MEDIA_SIZE_SIZE_KIKUBAN);
                propDictKikuban.Add("nPaperSizeWidth", MediaSizeInfo.GetInfo(COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_KIKUBAN).Width14400);
                propDictKikuban.Add("nPaperSizeHeight", MediaSizeInfo.GetInfo(COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_KIKUBAN).Height14400);
                propDictKikuban.Add("PaperSizeValue", (UInt32)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_KIKUBAN);
                base.Add(new PaperSizeItemModel(propDictKikuban));

                PropDict propDictShinsho = new PropDict();
                propDictShinsho.Add("PaperSizeName", EnumStrings.COMM_MEDIA_SIZE_SIZE_SINSHO);
                propDictShinsho.Add("nPaperSizeWidth", MediaSizeInfo.GetInfo(COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_SINSHO).Width14400);
                propDictShinsho.Add("nPaperSizeHeight", MediaSizeInfo.GetInfo(COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_SINSHO).Height14400);
                propDictShinsho.Add("PaperSizeValue", (UInt32)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_SINSHO);
                base.Add(new PaperSizeItemModel(propDictShinsho));

                PropDict propDictNamecard = new PropDict();
                propDictNamecard.Add("PaperSizeName", EnumStrings.COMM_MEDIA_SIZE_SIZE_NAMECARD);
                propDictNamecard.Add("nPaperSizeWidth", MediaSizeInfo.GetInfo(COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_NAMECARD).Width14400);
                propDictNamecard.Add("nPaperSizeHeight", MediaSizeInfo.GetInfo(COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_NAMECARD).Height14400);
                propDictNamecard.Add("PaperSizeValue", (UInt32)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_NAMECARD);
                base.Add(new PaperSizeItemModel(propDictNamecard));

                PropDict propDictNoOut = new PropDict();
                propDictNoOut.Add("PaperSizeName", EnumStrings.COMM_MEDIA_SIZE_SIZE_OUTPUT_SHEET_SIZE);
                propDictNoOut.Add("PaperSizeValue", (UInt32)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_OUTPUT_SHEET_SIZE);
                // With both flags set, the order becomes: output sheet size, no change, device
                // sizes, then the four finished sizes.
                base.Insert(0, new PaperSizeItemModel(propDictNoOut));
            }

            if (_removeParingSize)
            {
                // The condition is evaluated for every entry by ToList before any removal, so
                // removing one entry does not change which others are removed. An LEF entry goes
                // only when its pairing size is actually present; the pairing entry itself stays.
                this.Where(f => MediaSizeInfo.GetPairingSize(f.PaperSizeValue) != COMM_MEDIA_SIZE.NON
                && this.FirstOrDefault(item => item.PaperSizeValue == MediaSizeInfo.GetPairingSize(f.PaperSizeValue)) != null
                && f.Direction == XYZ_RSC_PAPERSIZE_DIRECTION.LEF)
                    .ToList()
                    .ForEach(s => { this.Remove(s); });
            }

            // Custom-valued device records are placed after all other entries.
            foreach (PaperSizeItemModel model in customizeItems)
            {
                this.Add(model);
            }

            // This is a stable partition: entries keep their relative order, but all
            // generic-custom entries move to the end, so [A, C1, B, C2] becomes [A, B, C1, C2].
            List<PaperSizeItemModel> tmplItemModels = new List<PaperSizeItemModel>(this);
            this.Clear();
            foreach(PaperSizeItemModel model in tmplItemModels)
            {
                if (model.PaperSizeValue != COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_CUSTOM)
                {
                    this.Add(model);
                }
            }

            foreach (PaperSizeItemModel model in tmplItemModels)
            {
                if (model.PaperSizeValue == COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_CUSTOM)
                {
                    this.Add(model);
                }
            }



            if (_addCustom)
            {
                // Returning here skips only the custom entry, because it is the last step. The
                // check matches the exact name, and only for predefined entries.
                if (this.Any(p => p.PaperSizeName == EnumStrings.COMM_MEDIA_SIZE_SIZE_CUSTOM && p.nPaperSizeType == 0))
                {
                    return;
                }

                PropDict propDictNoOut = new PropDict();
                propDictNoOut.Add("PaperSizeName", EnumStrings.COMM_MEDIA_SIZE_SIZE_CUSTOM);
                propDictNoOut.Add("PaperSizeValue", (UInt32)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_CUSTOM);
                // Added last, so the generic custom entry is always at the end when it is added.
                base.Add(new PaperSizeItemModel(propDictNoOut));
            }
        }

        /// <summary>
        /// 指定した用紙サイズのアプリケーションに表示する名称を返す。
        /// </summary>
        /// <param name="val">用紙サイズ</param>
        /// <returns>アプリケーションに表示する名称</returns>
        public string GetOutputPaperSizeName(COMM_MEDIA_SIZE val)
        {
            // Only predefined entries match, so a value that appears only as a user-defined size,
            // or not at all, yields the generic custom label.
            PaperSizeItemModel item = this.FirstOrDefault((p) => p.PaperSizeValue == val && p.nPaperSizeType == 0);
            if (item != null)
            {
                return item.DisplayName;
            }

            return VELDEVAN.Foundation.Resources.Messages.EnumStrings.COMM_MEDIA_SIZE_SIZE_CUSTOM;
        }

        /// <summary>
        /// 指定した用紙サイズのアプリケーションに表示する名称を返す。
        /// </summary>
        /// <param name="val">用紙サイズ</param>
        /// <returns>アプリケーションに表示する名称</returns>
        public string GetOutputPaperSizeNameWithDirection(COMM_MEDIA_SIZE val)
        {
            // Same lookup as GetOutputPaperSizeName, but it returns the name with its orientation
            // suffix.
            var item = this.FirstOrDefault((p) => p.PaperSizeValue == val && p.nPaperSizeType == 0);
            if (item != null)
            {
                return item.DisplayNameWithDirection;
            }

            return VELDEVAN.Foundation.Resources.Messages.EnumStrings.COMM_MEDIA_SIZE_SIZE_CUSTOM;
        }

        /// <summary>
        /// 指定した用紙サイズの本来の名称を返す。
        /// 用紙サイズの本来の名称を強制的に変更を行っている該当箇所では、本メソッドを用いてはならない。（本メソッドを用いない）
        /// 例：
        /// 「九八」→「日本ハガキ
        /// A3R」→「A3R　（横）」
        /// 「往復ハガキ（おもて）」→「往復ハガキ　（おもて）」
        /// 「往復ハガキ（返信）」→「往復ハガキ　（返信）」
        /// </summary>
        /// <param name="val">用紙サイズ</param>
        /// <returns>アプリケーションに表示する名称</returns>
        public static string GetOriginalPaperSizeName(COMM_MEDIA_SIZE val)
        {
            // Works from the enum value alone, independent of the list contents or any renamed
            // display names.
            return EnumUtility.GetString<COMM_MEDIA_SIZE>(val);
        }

        /// <summary>
        /// 指定した用紙サイズの本来の名称を返す。
        /// 用紙サイズの本来の名称を強制的に変更を行っている該当箇所では、本メソッドを用いてはならない。（本メソッドを用いない）
        /// 例：
        /// 「九八」→「日本ハガキ
        /// A3R」→「A3R　（横）」
        /// 「往復ハガキ（おもて）」→「往復ハガキ　（おもて）」
        /// 「往復ハガキ（返信）」→「往復ハガキ　（返信）」
        /// </summary>
        /// <param name="val">用紙サイズ</param>
        /// <returns>アプリケーションに表示する名称</returns>
        public static string GetOriginalPaperSizeNameWithOrientation(COMM_MEDIA_SIZE val)
        {
            var info = MediaSizeInfo.GetInfo(val);

            if (info == null)
            {
                // An unknown size is logged as a warning and gives an empty string, not an
                // exception.
                Logger.Warn("{0} is not found.", val.ToString());
                return "";
            }

            String paperDirection = "";
            // This uses the portrait and landscape labels, while GetOutputPaperSizeNameEx uses the
            // SEF and LEF labels; any other direction gives an empty suffix.
            switch (info.Direction)
            {
                case XYZ_RSC_PAPERSIZE_DIRECTION.SEF:
                    paperDirection = ApplicationStrings.PaperSize_Orientation_Portrait;
                    break;
                case XYZ_RSC_PAPERSIZE_DIRECTION.LEF:
                    paperDirection = ApplicationStrings.PaperSize_Orientation_Landscape;
                    break;
            }

            return String.Format(ApplicationStrings.PaperSize_DisplayFormat_lbl, info.Name, paperDirection);
        }

        /// <summary>
        /// 指定した用紙サイズのアプリケーションに表示する名称を返す。
        /// </summary>
        /// <param name="val">用紙サイズ</param>
        /// <returns>アプリケーションに表示する名称</returns>
        public static string GetOutputPaperSizeNameEx(COMM_MEDIA_SIZE val)
        {
            // Same lookup and fallback as GetOriginalPaperSizeNameWithOrientation, but the
            // orientation suffix comes from the SEF and LEF enum strings.
            var info = MediaSizeInfo.GetInfo(val);

            if (info == null)
            {
                Logger.Warn("{0} is not found.", val.ToString());
                return "";
            }

            String paperDirection = "";
            switch (info.Direction)
            {
                case XYZ_RSC_PAPERSIZE_DIRECTION.SEF:
                    paperDirection = EnumStrings.XYZ_RSC_PAPERSIZE_DIRECTION_SEF;
                    break;
                case XYZ_RSC_PAPERSIZE_DIRECTION.LEF:
                    paperDirection = EnumStrings.XYZ_RSC_PAPERSIZE_DIRECTION_LEF;
                    break;
            }

            return String.Format(ApplicationStrings.PaperSize_DisplayFormat_lbl, info.Name, paperDirection);
        }

        #endregion
    }
}
