/*
 * Exposes a print job's output, finishing, mark, fold and crease, print-position, layout,
 * resolution and inline-inspection settings as typed properties of the partial JobPropsBaseModel.
 * Each property reads and writes one string key through Get and _set. Most are plain
 * pass-throughs. The Preset variants write the same key through a callback that calls PreIconSet
 * for two related icons, but only when the value changed during a multi-selection batch. Staple,
 * punch, fold and mixed-size changes that hit given values while special-page items exist ask the
 * user through AsyncMessage first; on OK they store the value, delete all special pages and resync
 * TrayUIEx with TrayUI. Crease helpers map screen rows onto stored crease slots in reverse order
 * and measure positions from the current paper height.
 */
namespace VELDEVAN.JobProperty.Models
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Attributes;
    using VELDEVAN.Framework.Views;
    using VELDEVAN.Framework.Printer.Models;
    using VELDEVAN.Foundation.Localizability;
    using static VELDEVAN.Services.CommonInfoEnum;
    using VELDEVAN.JobProperty.InsertsAndExceptions.Models;

    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel
    {
        #region 出力・集積　services:OutputMode

        /// <summary>
        /// 出力モード
        /// </summary>
        [ChgConditionKey("OutputMode")]
        [OptionUiKeyMapping("OutputModeOptionUI")]
        public string OutputMode
        {
            // The store key is a string literal, not nameof, so renaming the property leaves the
            // key "OutputMode" unchanged; the ChgConditionKey argument uses the same literal.
            get { return this.Get<string>("OutputMode"); }
            // No callback is passed to _set here, so a write through this property never touches
            // preset icons; PresetOutputMode writes the same key and adds those updates.
            set { this._set<string>("OutputMode", value); }
        }

        /// <summary>
        /// Preset twin of OutputMode: it reads and writes the same "OutputMode" key, so a value set
        /// through either property is seen through both; the PreIcons attribute lists the two icons
        /// its setter passes to PreIconSet.
        /// </summary>
        [OptionKeyMapping(PrintOptionKind.MultiSelection, "OutputMode", PrintOptionKind.MultiSelection)]
        [PreIcons("OffsetStackingPreIcon", "OutputLocationPreIcon")]
        public string PresetOutputMode
        {
            // Returns the plain property, so the preset view and the normal view can never hold
            // different values.
            get { return OutputMode; }
            set
            {
                // The callback receives the flag _set reports; icons are set only when that flag
                // is true and OptionKind is MultiSelection, so writing the same value again, or
                // any write outside a batch, leaves both icons as they are.
                this._set("OutputMode", value, new Action<bool>((changed) =>
                {
                    //「一括設定」が出力モード→集積を同時に更新した時のみ
                    if (changed && OptionKind == PrintOptionKind.MultiSelection)
                    {
                        //C1030:集積指定アイコン 
                        PreIconSet(nameof(OffsetStackingPreIcon), true);

                        //トレイ指定アイコン
                        PreIconSet(nameof(OutputLocationPreIcon), true);
                    }

                }));
            }
        }

        #endregion

        #region 出力位置指定 services:OutputTray
        /// <summary>
        /// 出力位置指定
        /// </summary>
        [ChgConditionKey("OutputTray")]
        [OptionUiKeyMapping("OutputTrayOptionUI")]
        public int OutputTray
        {
            // Output tray is stored as an int under "OutputTray"; no range check is made here, so
            // any int the caller passes is written.
            get { return this.Get<int>("OutputTray"); }
            // Plain write without callback; only PresetOutputTray below reacts with icon updates.
            set { this._set<int>("OutputTray", value); }
        }

        /// <summary>
        /// Same "OutputTray" key as OutputTray; unlike PresetOutputMode, a batch change here sets
        /// the delivery and offset-stacking icons instead of the output-location icon.
        /// </summary>
        [OptionKeyMapping(PrintOptionKind.MultiSelection, "OutputTray", PrintOptionKind.MultiSelection)]
        [PreIcons("OutputDeliveryPreIcon", "OffsetStackingPreIcon")]
        public int PresetOutputTray
        {
            // Returns OutputTray unchanged.
            get { return OutputTray; }
            set
            {
                // Icons are set after _set reports a change and only in MultiSelection mode; an
                // unchanged tray number sets no icon.
                this._set("OutputTray", value, new Action<bool>((changed) =>
                {
                    //「一括設定」が出力位置指定の値を更新した時のみ
                    if (changed && OptionKind == PrintOptionKind.MultiSelection)
                    {
                        //C2810:排出指定アイコン 
                        PreIconSet(nameof(OutputDeliveryPreIcon), true);

                        //C1030:集積指定アイコン 
                        PreIconSet(nameof(OffsetStackingPreIcon), true);
                    }

                }));
            }
        }
        #endregion

        #region 後処理方法 services:BfaSetting

        /// <summary>
        /// 後処理方法
        /// </summary>
        [ChgConditionKey("BfaSetting")]
        [OptionUiKeyMapping("BfaSettingOptionUI")]
        public string BfaSetting
        {
            // Finishing method is kept as a string under "BfaSetting" and is not parsed or
            // validated here.
            get { return this.Get<string>("BfaSetting"); }
            // Direct write without callback; only the preset setter below drives icons.
            set { this._set<string>("BfaSetting", value); }
        }

        /// <summary>
        /// Shares the "BfaSetting" key with BfaSetting and sets the same two icons as
        /// PresetOutputTray when a batch changes it.
        /// </summary>
        [OptionKeyMapping(PrintOptionKind.MultiSelection, "BfaSetting", PrintOptionKind.MultiSelection)]
        [PreIcons("OutputDeliveryPreIcon", "OffsetStackingPreIcon")]
        public string PresetBfaSetting
        {
            // Returns BfaSetting unchanged.
            get { return BfaSetting; }
            set
            {
                // The two PreIconSet calls run in order, delivery icon first, and only for a
                // changed value under MultiSelection.
                this._set("BfaSetting", value, new Action<bool>((changed) =>
                {
                    //「一括設定」が後処理方法を更新した時のみ
                    if (changed && OptionKind == PrintOptionKind.MultiSelection)
                    {
                        //C2810:排出指定アイコン 
                        PreIconSet(nameof(OutputDeliveryPreIcon), true);

                        //C1030:集積指定アイコン 
                        PreIconSet(nameof(OffsetStackingPreIcon), true);
                    }

                }));
            }
        }

        #endregion

        #region 見本刷り services:SamplePrintMode、SamplePrintCopyInterval、SamplePrintSheetInterval、SamplePrintSheetNum
        /// <summary>
        /// 見本刷り
        /// </summary>
        [ChgConditionKey("SamplePrintMode")]
        [OptionUiKeyMapping("SamplePrintModeOptionUI")]
        public uint SamplePrintMode
        {
            // Sample printing mode and its three interval and count values are four independent
            // uint keys; no rule between mode and intervals is checked in these accessors.
            get { return this.Get<uint>("SamplePrintMode"); }
            // Written as is; a uint cannot hold a negative count, so range limits beyond that are
            // not applied here.
            set { this._set<uint>("SamplePrintMode", value); }
        }

        /// <summary>
        /// 見本刷り 件数刷り
        /// </summary>
        [ChgConditionKey("SamplePrintCopyInterval")]
        [OptionUiKeyMapping("SamplePrintCopyIntervalOptionUI")]
        public uint SamplePrintCopyInterval
        {
            // Copy interval for sample printing, read from its own key with no dependence on
            // SamplePrintMode.
            get { return this.Get<uint>("SamplePrintCopyInterval"); }
            // Plain write; changing the interval does not change the mode.
            set { this._set<uint>("SamplePrintCopyInterval", value); }
        }

        /// <summary>
        /// 見本刷り 枚数ごと
        /// </summary>
        [ChgConditionKey("SamplePrintSheetInterval")]
        [OptionUiKeyMapping("SamplePrintSheetNumOptionUI")]
        public uint SamplePrintSheetInterval
        {
            // Sheet interval for sample printing, read from its own key.
            get { return this.Get<uint>("SamplePrintSheetInterval"); }
            // Plain write without callback.
            set { this._set<uint>("SamplePrintSheetInterval", value); }
        }

        /// <summary>
        /// 見本刷り 枚数
        /// </summary>
        [ChgConditionKey("SamplePrintSheetNum")]
        [OptionUiKeyMapping("SamplePrintSheetNumOptionUI")]
        public uint SamplePrintSheetNum
        {
            // Number of sample sheets, read from its own key.
            get { return this.Get<uint>("SamplePrintSheetNum"); }
            // Plain write without callback.
            set { this._set<uint>("SamplePrintSheetNum", value); }
        }
        #endregion

        #region 異形紙 services:MixSizePrint MixSizeFirstPageSize MixSizeFirstPageOrientation MixSizeRotation
        /// <summary>
        /// 一連の用紙間で異形紙をはさむ
        /// </summary>
        [ChgConditionKey("MixSizePrint")]
        [OptionUiKeyMapping("MixSizePrintOptionUI")]
        public bool MixSizePrint
        {
            // Returns the stored flag; while a confirmation is open the stored value has not yet
            // been replaced.
            get { return this.Get<bool>("MixSizePrint"); }
            // Turning mixed sizes on can clear the special-page list, so this setter may ask the
            // user before writing anything.
            set
            {
                // The old value is read before deciding: only a false-to-true change while
                // SpecialPageItems is non-null with at least one item takes the question path. For
                // example, old false, new true, two special pages asks; old true, new false, or an
                // empty list, goes to the direct write in the else branch. The single & evaluates
                // both bools and gives the same result as && would.
                var oldVal = this.MixSizePrint;
                // Kept as a local so the question text and the condition use the value passed in.
                var newVal = value;

                // 追加のみ
                if (!oldVal & newVal && this.SpecialPageItems != null && this.SpecialPageItems.Count != 0)
                {
                    // Builds one line of the form "[label] : [value]\n" from the display label and
                    // value text of the key; string.Concat with a single argument returns that
                    // string, which is passed as the message parameter.
                    var mixSizePrintChangeParam = string.Concat(
                        string.Format("[{0}] : [{1}]\n", this.GetKeyString("MixSizePrint"), this.GetKeyValueString("MixSizePrint", newVal)));

                    // The value is written only inside this answer callback, so nothing is stored
                    // until the user's answer arrives.
                    AsyncMessage.ShowMessageQuestion((sender2, e2) =>
                    {
                        // Only OK and Cancel are handled; any other result writes nothing and
                        // raises no notification.
                        if (e2.result == AsyncMessageResult.OK)
                        {
                            // message項目をOKにしたら
                            this._set("MixSizePrint", value, new Action<bool>((changed) =>
                            {
                                // Special pages are deleted only when _set reports an actual
                                // change, then TrayUIEx is brought in step with TrayUI.
                                if (changed)
                                {
                                    // ○:特殊ページの全設定値を削除
                                    this.DeleteAllSpecialPagesList();

                                    // ○.1:プロパティ画面、【用紙トレイ design=20】の設定値を、制限情報に従って算出し、設定する。
                                    //  マージ対象：processing/Printer_Property
                                    // TrayUIExの通知
                                    if (this.TrayUIEx != this.TrayUI.ToString())
                                    {
                                        // TrayUIEx is written through Set only when its text
                                        // differs from TrayUI.ToString(), so an equal value causes
                                        // no write.
                                        this.Set("TrayUIEx", this.TrayUI.ToString());
                                    }
                                }
                            }));
                        }
                        else if (e2.result == AsyncMessageResult.Cancel)
                        {
                            // message項目をキャンセルにしたら
                            // View上の値とModel上の「特殊ページの全設定値」の値を戻す
                            this.OnPropertyChanged("MixSizePrint");
                        }
                    },  "jobProps_conflict_change_specialpage2", mixSizePrintChangeParam);
                }
                else
                {
                    // Direct path for every case that needs no question: the value is stored at
                    // once and special pages are kept.
                    this._set("MixSizePrint", value, new Action<bool>((changed) =>
                    {
                        // Same TrayUIEx resync as the OK path, but without deleting special pages.
                        if (changed)
                        {
                            // ○.1:プロパティ画面、【用紙トレイ design=20】の設定値を、制限情報に従って算出し、設定する。
                            //  マージ対象：processing/Printer_Property
                            // TrayUIExの通知
                            if (this.TrayUIEx != this.TrayUI.ToString())
                            {
                                // Written only when the current TrayUIEx text differs.
                                this.Set("TrayUIEx", this.TrayUI.ToString());
                            }
                        }
                    }));
                }
            }
        }

        /// <summary>
        /// 異形紙サイズ
        /// </summary>
        [ChgConditionKey("MixSizeFirstPageSize")]
        [OptionUiKeyMapping("MixSizeFirstPageSizeOptionUI")]
        public string MixSizeFirstPageSize
        {
            // Size of the mixed page kept as text; it is not tied to MixSizePrint here, so it can
            // hold a value while mixed sizes are off.
            get { return this.Get<string>("MixSizeFirstPageSize"); }
            // Plain write without callback or confirmation.
            set { this._set<string>("MixSizeFirstPageSize", value); }
        }

        /// <summary>
        /// 異形紙の給紙方向
        /// </summary>
        [ChgConditionKey("MixSizeFirstPageOrientation")]
        [OptionUiKeyMapping("MixSizeFirstPageOrientationOptionUI")]
        public string MixSizeFirstPageOrientation
        {
            // Feed orientation of the mixed page, kept as a string.
            get { return this.Get<string>("MixSizeFirstPageOrientation"); }
            // Plain write without callback.
            set { this._set<string>("MixSizeFirstPageOrientation", value); }
        }

        /// <summary>
        /// ミックスサイズモード設定_本文用紙方向(-1|0|1|2|3)
        /// </summary>
        [ChgConditionKey("MixSizeMixedPageOrientation")]
        [OptionUiKeyMapping("MixSizeMixedPageOrientationOptionUI")]
        public string MixSizeMixedPageOrientation
        {
            // Kept as a string, so any numeric code arrives as text and is not parsed here.
            get { return this.Get<string>("MixSizeMixedPageOrientation"); }
            // Plain write without callback.
            set { this._set<string>("MixSizeMixedPageOrientation", value); }
        }
        /// <summary>
        /// 回転
        /// </summary>
        [ChgConditionKey("MixSizeRotation")]
        [OptionUiKeyMapping("MixSizeRotationOptionUI")]
        public string MixSizeRotation
        {
            // Rotation for mixed sizes, kept as a string.
            get { return this.Get<string>("MixSizeRotation"); }
            // Plain write without callback.
            set { this._set<string>("MixSizeRotation", value); }
        }
        #endregion

        #region 出力マーク services:OutputMarkMode, RecoverySeparator, JobMarkOnRecoverySeparator, CopyMark, CopyMarkNum, OffsetMark
        /// <summary>
        /// 排紙部マーク
        /// </summary>
        [ChgConditionKey("OutputMarkMode")]
        [OptionUiKeyMapping("OutputMarkModeOptionUI")]
        public uint OutputMarkMode
        {
            // Output mark settings are independent keys; the mode here does not enable or clear
            // the separator, job mark or copy mark values below.
            get { return this.Get<uint>("OutputMarkMode"); }
            // Plain write without callback.
            set { this._set<uint>("OutputMarkMode", value); }
        }

        /// <summary>
        /// 区切り排紙
        /// </summary>
        [ChgConditionKey("RecoverySeparator")]
        [OptionUiKeyMapping("RecoverySeparatorOptionUI")]
        public bool RecoverySeparator
        {
            // Separator flag stored as bool; JobMarkOnRecoverySeparator is a separate key and is
            // not reset when this turns off.
            get { return this.Get<bool>("RecoverySeparator"); }
            // Plain write without callback.
            set { this._set<bool>("RecoverySeparator", value); }
        }

        /// <summary>
        /// ジョブ間区切り紙設定:JobMarkOnRecoverySeparator
        /// </summary>
        [ChgConditionKey("JobMarkOnRecoverySeparator")]
        [OptionUiKeyMapping("JobMarkOnRecoverySeparatorOptionUI")]
        public bool JobMarkOnRecoverySeparator
        {
            // Separate bool for the job mark on the separator sheet, read from its own key.
            get { return this.Get<bool>("JobMarkOnRecoverySeparator"); }
            // Plain write without callback.
            set { this._set<bool>("JobMarkOnRecoverySeparator", value); }
        }

        /// <summary>
        /// ジョブマークを出力:JobMark
        /// </summary>
        [ChgConditionKey("JobMark")]
        [OptionUiKeyMapping("JobMarkOptionUI")]
        public bool JobMark
        {
            // Job mark flag, read from its own key.
            get { return this.Get<bool>("JobMark"); }
            // Plain write without callback.
            set { this._set<bool>("JobMark", value); }
        }

        /// <summary>
        /// ジョブマーク区切りの枚数を塔載:JobMarkNumOfSheets
        /// </summary>
        [ChgConditionKey("JobMarkNumOfSheets")]
        [OptionUiKeyMapping("JobMarkNumOfSheetsOptionUI")]
        public int JobMarkNumOfSheets
        {
            // Signed int, unlike the uint mark values nearby; a negative number is accepted by
            // this accessor.
            get { return this.Get<int>("JobMarkNumOfSheets"); }
            // Plain write without callback.
            set { this._set<int>("JobMarkNumOfSheets", value); }
        }

        /// <summary>
        /// 部マーク
        /// </summary>
        [ChgConditionKey("CopyMark")]
        [OptionUiKeyMapping("CopyMarkOptionUI")]
        public uint CopyMark
        {
            // Copy mark mode as uint.
            get { return this.Get<uint>("CopyMark"); }
            // Plain write without callback.
            set { this._set<uint>("CopyMark", value); }
        }

        /// <summary>
        /// 部マークの切り替え部数
        /// </summary>
        [ChgConditionKey("CopyMarkNum")]
        [OptionUiKeyMapping("CopyMarkNumOptionUI")]
        public int CopyMarkNum
        {
            // Switching count for the copy mark, stored as a signed int.
            get { return this.Get<int>("CopyMarkNum"); }
            // Plain write without callback.
            set { this._set<int>("CopyMarkNum", value); }
        }

        /// <summary>
        /// 部マークの切り替え方法
        /// </summary>
        [ChgConditionKey("CopyMarkSwitch")]
        public int CopyMarkSwitch
        {
            // This property carries only a condition key attribute and no option-UI mapping.
            get { return this.Get<int>("CopyMarkSwitch"); }
            // Plain write without callback.
            set { this._set<int>("CopyMarkSwitch", value); }
        }

        /// <summary>
        /// OFFSET MARK:OffsetMark
        /// </summary>
        [ChgConditionKey("OffsetMark")]
        [OptionUiKeyMapping("OffsetMarkOptionUI")]
        public uint OffsetMark
        {
            // Offset mark mode as uint.
            get { return this.Get<uint>("OffsetMark"); }
            // Plain write without callback.
            set { this._set<uint>("OffsetMark", value); }
        }

        /// <summary>
        /// Offset mark by filter control:OffsetMarkByFilterControl
        /// </summary>
        [ChgConditionKey("OffsetMarkByFilterControl")]
        [OptionUiKeyMapping("OffsetMarkByFilterControlOptionUI")]
        public bool OffsetMarkByFilterControl
        {
            // Bool flag read from its own key, independent of OffsetMark.
            get { return this.Get<bool>("OffsetMarkByFilterControl"); }
            // Plain write without callback.
            set { this._set<bool>("OffsetMarkByFilterControl", value); }
        }
        #endregion

        /// <summary>
        /// ステープル
        /// </summary>
        [ChgConditionKey("StapleModeUI")]
        [OptionUiKeyMapping("StapleModeOptionUI")]
        public string StapleModeUI
        {
            // Returns the stored UI value, which may hold a suffix after '_' such as "36_2"; the
            // bare mode part lives in StapleMode.
            get { return this.Get<string>("StapleModeUI"); }
            // Assigning here can open the special-page question, so the new value may not be
            // stored when the setter returns.
            set
            {
                // No completion callback is passed, so no preset icons change on this path.
                this.SetStapleMode(value);
            }
        }

        /// <summary>
        /// ステープル モード
        /// </summary>
        [ChgConditionKey("StapleMode")]
        public string StapleMode
        {
            // Holds only the part of the UI value before the first '_', written by SetStapleMode
            // after the UI value changes.
            get { return this.Get<string>("StapleMode"); }
            // A direct write here does not touch StapleModeUI, so the two keys stay in step only
            // when changes go through SetStapleMode.
            set { this._set<string>("StapleMode", value); }
        }

        /// <summary>
        /// ステープル機構 service:StapleMechanism
        /// </summary>
        [ChgConditionKey("StapleMechanism")]
        [OptionUiKeyMapping("StapleMechanismOptionUI")]
        public string StapleMechanism
        {
            // Staple mechanism as a string, independent of the staple mode keys.
            get { return this.Get<string>("StapleMechanism"); }
            // Plain write without callback.
            set { this._set<string>("StapleMechanism", value); }
        }


        /// <summary>
        /// Mapped to the "StapleModeUI" key; the setter takes a full UI value, while the getter
        /// returns the stored mode part.
        /// </summary>
        [OptionKeyMapping(PrintOptionKind.MultiSelection, "StapleModeUI", PrintOptionKind.MultiSelection)]
        [PreIcons("PunchPreIcon", "FoldPreIcon")]
        public string PresetStapleMode
        {
            // The read side uses StapleMode, so a stored UI value of "36_2" reads back here as
            // "36".
            get
            {
                // Returns the mode part only.
                return StapleMode;
            }
            // Routes through SetStapleMode so the same special-page question applies to batch
            // changes.
            set
            {
                // The callback runs with true only after a confirmed, changed write; cancelling or
                // an unchanged value passes false, so no icons are set.
                this.SetStapleMode(value, new Action<bool>((changed) =>
                {
                    //「一括設定」がステープル モード→ステープルを同時に更新した時のみ
                    if (changed && OptionKind == PrintOptionKind.MultiSelection)
                    {
                        //C1050:パンチ指定アイコン
                        PreIconSet(nameof(PunchPreIcon), true);

                        //C1060:折り指定アイコン
                        PreIconSet(nameof(FoldPreIcon), true);
                    }

                }));
            }
        }

        /// <summary>
        /// Shared by StapleModeUI and PresetStapleMode. It strips the suffix, decides whether a
        /// question is needed, writes StapleModeUI, and copies the mode part to StapleMode.
        /// completed gets true after a real change and false when the value was unchanged or the
        /// user cancelled; it is not called when the answer is neither OK nor Cancel.
        /// </summary>
        private void SetStapleMode(string value, Action<bool> completed = null)
        {
            // Kept apart from value because value keeps the full UI string that StapleModeUI
            // stores.
            var newVal = value;
            // Split('_') on "36_2" gives "36" and "2"; a value without '_' such as "5" gives a
            // single part; a null value throws here.
            var pair = newVal.Split('_');
            // From here newVal holds the mode part only, and it is what StapleMode receives.
            newVal = pair[0];

            // int.Parse runs on the mode part, so an empty or non-numeric part throws
            // FormatException. Only 36 and 37 can lead to the question; any other number goes
            // straight to the write below.
            if (int.Parse(newVal) == 36 || int.Parse(newVal) == 37)
            {

                // Even for 36 or 37, a null or empty special-page list skips the question and
                // falls through to the direct write.
                if (this.SpecialPageItems != null && this.SpecialPageItems.Count != 0)
                {
                    // The message shows the full UI value, not the stripped mode part.
                    var stapleModeChangeParam = string.Concat(
                        string.Format("[{0}] : [{1}]\n", this.GetKeyString("StapleModeUI"), this.GetKeyValueString("StapleModeUI", value)));

                    // All writes on this path happen inside the answer callback.
                    AsyncMessage.ShowMessageQuestion((sender2, e2) =>
                    {
                        // OK stores the full UI value first; StapleMode and the special-page
                        // deletion follow only if that write reports a change.
                        if (e2.result == AsyncMessageResult.OK)
                        {
                            // message項目をOKにしたら
                            this._set("StapleModeUI", value, new Action<bool>((changed) =>
                            {
                                // An unchanged UI value on OK deletes nothing and reports false.
                                if (changed)
                                {
                                    // StapleMode is updated before special pages are deleted and
                                    // before TrayUIEx is synced.
                                    StapleMode = newVal;


                                    // ○:特殊ページの全設定値を削除
                                    this.DeleteAllSpecialPagesList();

                                    // ○.1:プロパティ画面、【用紙トレイ design=20】の設定値を、制限情報に従って算出し、設定する。
                                    //  マージ対象：processing/Printer_Property
                                    // TrayUIExの通知
                                    if (this.TrayUIEx != TrayUI.ToString())
                                    {
                                        // Written only when the TrayUIEx text differs from TrayUI.
                                        Set("TrayUIEx", this.TrayUI.ToString());
                                    }

                                    // completed runs last, so caller actions such as icon updates
                                    // see the finished model state.
                                    if (completed != null)
                                    {
                                        // Reports a confirmed, changed write.
                                        completed(true);
                                    }
                                }
                                else
                                {
                                    // OK with an unchanged value still informs the caller.
                                    if (completed != null)
                                    {
                                        // Reports no change.
                                        completed(false);
                                    }
                                }
                            }));
                        }
                        else if (e2.result == AsyncMessageResult.Cancel)
                        {
                            // message項目をキャンセルにしたら
                            // View上の値とModel上の「特殊ページの全設定値」の値を戻す
                            OnPropertyChanged("StapleModeUI");

                            // Cancel also reports false, after the view has been told to reread
                            // StapleModeUI.
                            if (completed != null)
                            {
                                // Reports no change.
                                completed(false);
                            }
                        }
                    }, "jobProps_conflict_change_specialpage2", stapleModeChangeParam);
                    // Returning here keeps the direct write below from storing the value before
                    // the user answers.
                    return;
                }

            }
            // Direct path: stores the full UI value with no question and keeps special pages.
            this._set("StapleModeUI", value, new Action<bool>((changed) =>
            {
                // Same mode copy and TrayUIEx resync as the OK path, without deleting special
                // pages.
                if (changed)
                {
                    // Copies the mode part, for example "5" from "5_1".
                    StapleMode = newVal;

                    // ○.1:プロパティ画面、【用紙トレイ design=20】の設定値を、制限情報に従って算出し、設定する。
                    //  マージ対象：processing/Printer_Property
                    // TrayUIExの通知
                    if (this.TrayUIEx != TrayUI.ToString())
                    {
                        // Written only when the TrayUIEx text differs.
                        Set("TrayUIEx", this.TrayUI.ToString());
                    }

                    // Reports a changed write to the caller.
                    if (completed != null)
                    {
                        // Reports a changed write.
                        completed(true);
                    }
                }
                else
                {
                    // An unchanged value reports false, so preset icons stay as they are.
                    if (completed != null)
                    {
                        // Reports no change.
                        completed(false);
                    }
                }
            }));
        }

        #region パンチ指定 service:Punch

        /// <summary>
        /// パンチ
        /// </summary>
        [ChgConditionKey("Punch")]
        [OptionUiKeyMapping("PunchOptionUI")]
        public string Punch
        {
            // SetPunchUI writes only PunchUI and TrayUIEx, not this key, so Punch changes only
            // through this setter.
            get { return this.Get<string>("Punch"); }
            // Plain write without callback.
            set { this._set<string>("Punch", value); }
        }

        /// <summary>
        /// パンチの穴数
        /// </summary>
        [ChgConditionKey("PunchHoles")]
        [OptionUiKeyMapping("PunchHolesOptionUI")]
        public string PunchHoles
        {
            // Hole count kept as a string, independent of PunchUI.
            get { return this.Get<string>("PunchHoles"); }
            // Plain write without callback.
            set { this._set<string>("PunchHoles", value); }
        }

        /// <summary>
        /// パンチ UI
        /// </summary>
        [ChgConditionKey("PunchUI")]
        [OptionUiKeyMapping("PunchModeOptionUI")]
        public string PunchUI
        {
            // Returns the stored UI value, for example one of the "13_n" forms that SetPunchUI
            // checks.
            get { return this.Get<string>("PunchUI"); }
            // Assigning here can open the special-page question.
            set
            {
                // No completion callback, so no preset icons change on this path.
                this.SetPunchUI(value);
            }
        }

        /// <summary>
        /// Shares the "PunchUI" key; unlike PresetStapleMode, both getter and setter work on the
        /// full UI value.
        /// </summary>
        [OptionKeyMapping(PrintOptionKind.MultiSelection, "PunchUI", PrintOptionKind.MultiSelection)]
        [PreIcons("StaplePreIcon", "FoldPreIcon")]
        public string PresetPunchUI
        {
            // Reads the same value the setter writes.
            get
            {
                // Returns PunchUI unchanged.
                return PunchUI;
            }
            // Goes through SetPunchUI so batch changes meet the same question.
            set
            {
                // Sets the staple and fold icons only for a changed value in MultiSelection mode.
                this.SetPunchUI(value, new Action<bool>((changed) =>
                {
                    //「一括設定」がパンチUI→ステープルを同時に更新した時のみ
                    if (changed && OptionKind == PrintOptionKind.MultiSelection)
                    {
                        //C1040:ステイプル指定アイコン 
                        PreIconSet(nameof(StaplePreIcon), true);

                        //C1060:折り指定アイコン
                        PreIconSet(nameof(FoldPreIcon), true);
                    }

                }));
            }
        }

        /// <summary>
        /// Mirrors SetStapleMode without a suffix split: the value is stored whole and no second
        /// key is derived from it. completed follows the same true and false pattern.
        /// </summary>
        private void SetPunchUI(string value, Action<bool> completed = null)
        {
            // The match is on exact strings: "13" or "13_4" match no case and go to the direct
            // write; a null value matches no case and does not throw.
            switch (value)
            {
                // Each of the three listed values leads to the same check.
                case "13_1":
                // Same handling as "13_1".
                case "13_2":
                // Same handling as "13_1".
                case "13_3":
                    {
                        // Without special pages, the break below leads to the direct write even
                        // for these values.
                        if (this.SpecialPageItems != null && this.SpecialPageItems.Count != 0)
                        {
                            // Message text built from the label and display value of "PunchUI".
                            var punchModeChangeParam = string.Concat(
                                string.Format("[{0}] : [{1}]\n", this.GetKeyString("PunchUI"), this.GetKeyValueString("PunchUI", value)));

                            // The value is stored only inside this callback.
                            AsyncMessage.ShowMessageQuestion((sender2, e2) =>
                            {
                                // OK writes the value; deletion and resync follow only on a
                                // reported change.
                                if (e2.result == AsyncMessageResult.OK)
                                {
                                    // message項目をOKにしたら
                                    this._set("PunchUI", value, new Action<bool>((changed) =>
                                    {
                                        // Special pages are deleted only for a real change.
                                        if (changed)
                                        {
                                            // ○:特殊ページの全設定値を削除
                                            this.DeleteAllSpecialPagesList();

                                            // ○.1:プロパティ画面、【用紙トレイ design=20】の設定値を、制限情報に従って算出し、設定する。
                                            //  マージ対象：processing/Printer_Property
                                            // TrayUIExの通知
                                            if (this.TrayUIEx != this.TrayUI.ToString())
                                            {
                                                // Written only when the TrayUIEx text differs.
                                                this.Set("TrayUIEx", this.TrayUI.ToString());
                                            }

                                            // completed runs after deletion and resync.
                                            if (completed != null)
                                            {
                                                // Reports a confirmed, changed write.
                                                completed(true);
                                            }
                                        }
                                        else
                                        {
                                            // OK with an unchanged value reports false.
                                            if (completed != null)
                                            {
                                                // Reports no change.
                                                completed(false);
                                            }
                                        }
                                    }));
                                }
                                else if (e2.result == AsyncMessageResult.Cancel)
                                {
                                    // message項目をキャンセルにしたら
                                    // View上の値とModel上の「特殊ページの全設定値」の値を戻す
                                    OnPropertyChanged("PunchUI");

                                    // Cancel reports false after the view notification.
                                    if (completed != null)
                                    {
                                        // Reports no change.
                                        completed(false);
                                    }
                                }
                            }, "jobProps_conflict_change_specialpage2", punchModeChangeParam);
                            // Returning here keeps the direct write below from storing the value
                            // early.
                            return;
                        }
                    }
                    // Reached for the listed values when no special pages exist, leading into the
                    // direct write.
                    break;
            }

            // Direct path: stores the value, keeps special pages and resyncs TrayUIEx on change.
            this._set("PunchUI", value, new Action<bool>((changed) =>
            {
                // Only a reported change touches TrayUIEx.
                if (changed)
                {
                    // ○.1:プロパティ画面、【用紙トレイ design=20】の設定値を、制限情報に従って算出し、設定する。
                    //  マージ対象：processing/Printer_Property
                    // TrayUIExの通知
                    if (this.TrayUIEx != this.TrayUI.ToString())
                    {
                        // Written only when the TrayUIEx text differs.
                        this.Set("TrayUIEx", this.TrayUI.ToString());
                    }

                    // Reports the result to the caller.
                    if (completed != null)
                    {
                        // Reports a changed write.
                        completed(true);
                    }
                }
                else
                {
                    // An unchanged value reports false.
                    if (completed != null)
                    {
                        // Reports no change.
                        completed(false);
                    }
                }
            }));
        }
        #endregion

        #region 折り services:Fold(この４項目は常に一緒)、
        // ・NumberOfFoldSheets、TrimmerOnOff、TrimmerFinishedSize、SquareBack、
        // ・Trimmer,、TrimmerCutSize、SquareBackStrength、
        // ・Crease、CreaseMode、CreaseOutputDirection、CreaseNum、CreasePosition1~5、CreaseDirection1~5、CreasePressureLevel1~5
        // ・TopAndTailTrim、TopAndTailTrimMode、TopAndTailTrimFinishSize、TopAndTailTrimSameCutSize、TopAndTailTrimRearCutSize、TopAndTailTrimFrontCutSize



        /// <summary>
        /// 折り
        /// </summary>
        [ChgConditionKey("Fold")]
        [Expression(ExpressionKind.LocalExpression, "CreaseModeDetails")]
        public string Fold
        {
            // Returns the stored fold value, a numeric string that SetFold parses.
            get { return this.Get<string>("Fold"); }
            // Assigning here can open the special-page question.
            set
            {
                // No completion callback, so no preset icons change.
                this.SetFold(value);
            }
        }

        /// <summary>
        /// Reads and writes go through Fold and SetFold; a batch change sets the staple and punch
        /// icons.
        /// </summary>
        [OptionKeyMapping(PrintOptionKind.MultiSelection, "BookletBindingSetting", PrintOptionKind.MultiSelection)]
        [PreIcons("StaplePreIcon", "PunchPreIcon")]
        public string PresetFold
        {
            // Same value as Fold.
            get
            {
                // Returns Fold unchanged.
                return Fold;
            }
            // Routed through SetFold so the value-12 question applies to batches as well.
            set
            {
                // Icons are set only for a confirmed or direct change under MultiSelection.
                this.SetFold(value, new Action<bool>((changed) =>
                {
                    //「一括設定」が折り→ステープルを同時に更新した時のみ
                    if (changed && OptionKind == PrintOptionKind.MultiSelection)
                    {
                        //C1040:ステイプル指定アイコン 
                        PreIconSet(nameof(StaplePreIcon), true);

                        //C1050:パンチ指定アイコン
                        PreIconSet(nameof(PunchPreIcon), true);
                    }

                }));
            }
        }

        /// <summary>
        /// Same flow as SetPunchUI, triggered only by the value 12.
        /// </summary>
        private void SetFold(string value, Action<bool> completed = null)
        {
            // 中綴じ Cパターン
            if (int.Parse(value) == 12 && this.SpecialPageItems != null && this.SpecialPageItems.Count != 0)
            {
                // The message uses the label and display value of "Fold".
                var foldChangeParam = string.Concat(
                    string.Format("[{0}] : [{1}]\n", this.GetKeyString("Fold"), this.GetKeyValueString("Fold", value)));

                // The fold value is stored only inside this callback.
                AsyncMessage.ShowMessageQuestion((sender2, e2) =>
                {
                    // OK writes the value; deletion follows only on a reported change.
                    if (e2.result == AsyncMessageResult.OK)
                    {
                        // message項目をOKにしたら
                        this._set("Fold", value, new Action<bool>((changed) =>
                        {
                            // An unchanged value on OK deletes nothing.
                            if (changed)
                            {
                                // ○:特殊ページの全設定値を削除
                                this.DeleteAllSpecialPagesList();

                                // ○.1:プロパティ画面、【用紙トレイ design=20】の設定値を、制限情報に従って算出し、設定する。
                                //  マージ対象：processing/Printer_Property
                                // TrayUIExの通知
                                if (this.TrayUIEx != this.TrayUI.ToString())
                                {
                                    // Written only when the TrayUIEx text differs.
                                    this.Set("TrayUIEx", this.TrayUI.ToString());
                                }

                                // completed runs after all model updates.
                                if (completed != null)
                                {
                                    // Reports a confirmed, changed write.
                                    completed(true);
                                }
                            }
                            else
                            {
                                // OK with an unchanged value reports false.
                                if (completed != null)
                                {
                                    // Reports no change.
                                    completed(false);
                                }
                            }
                        }));
                    }
                    else if (e2.result == AsyncMessageResult.Cancel)
                    {
                        // message項目をキャンセルにしたら
                        // View上の値とModel上の「特殊ページの全設定値」の値を戻す
                        OnPropertyChanged("Fold");

                        // Cancel reports false so the caller sets no icons.
                        if (completed != null)
                        {
                            // Reports no change.
                            completed(false);
                        }
                    }
                }, "jobProps_conflict_change_specialpage2", foldChangeParam);
                // Prevents the direct write below from running before the answer.
                return;
            }

            // Direct path for values other than 12, or for 12 with no special pages.
            this._set("Fold", value, new Action<bool>((changed) =>
            {
                // Only a reported change triggers the resync and completed(true).
                if (changed)
                {
                    // ○.1:プロパティ画面、【用紙トレイ design=20】の設定値を、制限情報に従って算出し、設定する。
                    //  マージ対象：processing/Printer_Property
                    // TrayUIExの通知
                    if (this.TrayUIEx != this.TrayUI.ToString())
                    {
                        // Written only when the TrayUIEx text differs.
                        this.Set("TrayUIEx", this.TrayUI.ToString());
                    }

                    // Reports the result to the caller.
                    if (completed != null)
                    {
                        // Reports a changed write.
                        completed(true);
                    }
                }
                else
                {
                    // An unchanged value reports false.
                    if (completed != null)
                    {
                        // Reports no change.
                        completed(false);
                    }
                }
            }));
        }

        /// <summary>
        /// 中折り部数
        /// </summary>
        [ChgConditionKey("NumberOfFoldSheets")]
        [OptionUiKeyMapping("NumberOfFoldSheetsOptionUI")]
        public int NumberOfFoldSheets
        {
            // Fold sheet count as a signed int, read from its own key.
            get { return this.Get<int>("NumberOfFoldSheets"); }
            // Plain write; PresetNumberOfFoldSheets writes the same key with icon updates.
            set { this._set<int>("NumberOfFoldSheets", value); }
        }

        /// <summary>
        /// 中折り部数
        /// </summary>
        [OptionKeyMapping(PrintOptionKind.MultiSelection, "NumberOfFoldSheets", PrintOptionKind.MultiSelection)]
        [PreIcons("StaplePreIcon", "PunchPreIcon")]
        public int PresetNumberOfFoldSheets
        {
            // Same key as NumberOfFoldSheets.
            get { return NumberOfFoldSheets; }
            // No confirmation step on this property; only icons react.
            set
            {
                // Sets the staple and punch icons only when the count changed during a
                // MultiSelection batch.
                this._set("NumberOfFoldSheets", value, new Action<bool>((changed) =>
                {
                    //「一括設定」が中折り部数を更新した時のみ
                    if (changed && OptionKind == PrintOptionKind.MultiSelection)
                    {
                        //C1040:ステイプル指定アイコン 
                        PreIconSet(nameof(StaplePreIcon), true);

                        //C1050:パンチ指定アイコン
                        PreIconSet(nameof(PunchPreIcon), true);
                    }

                }));
            }
        }

        /// <summary>
        /// 背断ち
        /// </summary>
        [ChgConditionKey("Trimmer")]
        [OptionUiKeyMapping("TrimmerOptionUI")]
        public int Trimmer
        {
            // Trimmer setting as an int; the on-off switch is a separate key.
            get { return this.Get<int>("Trimmer"); }
            // Plain write without callback.
            set { this._set<int>("Trimmer", value); }
        }

        /// <summary>
        /// 背断ちのオンオフ
        /// </summary>
        [ChgConditionKey("TrimmerOnOff")]
        [OptionUiKeyMapping("TrimmerOnOffOptionUI")]
        [Expression(ExpressionKind.LocalExpression, "TrimmerAdjustVisibility")]
        public bool TrimmerOnOff
        {
            // Bool switch read independently of the trimmer sizes.
            get { return this.Get<bool>("TrimmerOnOff"); }
            // Plain write; the sizes below are not cleared when this turns off.
            set { this._set<bool>("TrimmerOnOff", value); }
        }

        /// <summary>
        /// 背断ちの仕上がりサイズ
        /// </summary>
        [ChgConditionKey("TrimmerFinishedSize")]
        [OptionUiKeyMapping("TrimmerFinishedSizeOptionUI")]
        public int TrimmerFinishedSize
        {
            // Finished size as an int, not checked against paper size here.
            get { return this.Get<int>("TrimmerFinishedSize"); }
            // Plain write without callback.
            set { this._set<int>("TrimmerFinishedSize", value); }
        }

        /// <summary>
        /// 背断ちの丁合いとじ込み量
        /// </summary>
        [ChgConditionKey("TrimmerCutSize")]
        [OptionUiKeyMapping("TrimmerCutSizeOptionUI")]
        public int TrimmerCutSize
        {
            // Cut size as an int, independent of TrimmerFinishedSize in this class.
            get { return this.Get<int>("TrimmerCutSize"); }
            // Plain write without callback.
            set { this._set<int>("TrimmerCutSize", value); }
        }

        /// <summary>
        /// 角背
        /// </summary>
        [ChgConditionKey("SquareBack")]
        [OptionUiKeyMapping("SquareBackOptionUI")]
        [Expression(ExpressionKind.LocalExpression, "SquareBackAdjustVisibility")]
        public bool SquareBack
        {
            // Square-back switch, separate from its strength key.
            get { return this.Get<bool>("SquareBack"); }
            // Plain write without callback.
            set { this._set<bool>("SquareBack", value); }
        }

        /// <summary>
        /// 角背の強さ
        /// </summary>
        [ChgConditionKey("SquareBackStrength")]
        [OptionUiKeyMapping("SquareBackStrengthOptionUI")]
        public string SquareBackStrength
        {
            // Strength kept as a string.
            get { return this.Get<string>("SquareBackStrength"); }
            // Plain write without callback.
            set { this._set<string>("SquareBackStrength", value); }
        }

        /// <summary>
        /// 折筋入れ
        /// </summary>
        [ChgConditionKey("Crease")]
        [OptionUiKeyMapping("CreaseOptionUI")]
        [Expression(ExpressionKind.LocalExpression, "CreaseAdjustVisibility")]
        public bool Crease
        {
            // Crease switch; the mode, count and slot values below stay stored when it is off.
            get { return this.Get<bool>("Crease"); }
            // Plain write without callback.
            set { this._set<bool>("Crease", value); }
        }

        /// <summary>
        /// 折筋モード
        /// </summary>
        [ChgConditionKey("CreaseMode")]
        [OptionUiKeyMapping("CreaseModeOptionUI")]
        public uint CreaseMode
        {
            // Crease mode as uint.
            get { return this.Get<uint>("CreaseMode"); }
            // Plain write without callback.
            set { this._set<uint>("CreaseMode", value); }
        }

        /// <summary>
        /// Output direction of crease ruling service:CreaseOutputDirection
        /// </summary>
        [ChgConditionKey("CreaseOutputDirection")]
        [OptionUiKeyMapping("CreaseOutputDirectionOptionUI")]
        public uint CreaseOutputDirection
        {
            // Output direction for creasing as uint.
            get { return this.Get<uint>("CreaseOutputDirection"); }
            // Plain write without callback.
            set { this._set<uint>("CreaseOutputDirection", value); }
        }

        /// <summary>
        /// 折筋有効行の番号
        /// </summary>
        [ChgConditionKey("CreaseNum")]
        [OptionUiKeyMapping("CreaseNumOptionUI")]
        public uint CreaseNum
        {
            // Used by the *UI helpers below as the highest slot number: screen row 1 maps to slot
            // CreaseNum.
            get { return this.Get<uint>("CreaseNum"); }
            // Plain write; slot values above the new count stay stored.
            set { this._set<uint>("CreaseNum", value); }
        }

        /// <summary>
        /// 折筋1折筋位置
        /// </summary>
        [ChgConditionKey("CreasePosition1")]
        [OptionUiKeyMapping("CreasePosition1OptionUI")]
        public uint CreasePosition1
        {
            // Slot keys have the form prefix plus digit; GetCreasePosition builds
            // "CreasePosition"+num, so it reads these same keys only while the literals keep that
            // form.
            get { return this.Get<uint>("CreasePosition1"); }
            // Plain write without callback.
            set { this._set<uint>("CreasePosition1", value); }
        }

        /// <summary>
        /// 折筋1折筋方向
        /// </summary>
        [ChgConditionKey("CreaseDirection1")]
        [OptionUiKeyMapping("CreaseDirection1OptionUI")]
        public uint CreaseDirection1
        {
            // Read by GetCreaseDirection(1) through the same key.
            get { return this.Get<uint>("CreaseDirection1"); }
            // Plain write without callback.
            set { this._set<uint>("CreaseDirection1", value); }
        }

        /// <summary>
        /// Crease pressure level1 service:CreasePressureLevel1
        /// </summary>
        [ChgConditionKey("CreasePressureLevel1")]
        [OptionUiKeyMapping("CreasePressureLevel1OptionUI")]
        public uint CreasePressureLevel1
        {
            // Read by GetCreasePressureLevel(1) through the same key.
            get { return this.Get<uint>("CreasePressureLevel1"); }
            // Plain write without callback.
            set { this._set<uint>("CreasePressureLevel1", value); }
        }

        /// <summary>
        /// Characters position of crease2 service:CreasePosition2
        /// </summary>
        [ChgConditionKey("CreasePosition2")]
        [OptionUiKeyMapping("CreasePosition2OptionUI")]
        public uint CreasePosition2
        {
            // Slot 2 position, read by GetCreasePosition(2).
            get { return this.Get<uint>("CreasePosition2"); }
            // Plain write without callback.
            set { this._set<uint>("CreasePosition2", value); }
        }

        /// <summary>
        /// Direction of crease2 service:CreaseDirection2
        /// </summary>
        [ChgConditionKey("CreaseDirection2")]
        [OptionUiKeyMapping("CreaseDirection2OptionUI")]
        public uint CreaseDirection2
        {
            // Slot 2 direction.
            get { return this.Get<uint>("CreaseDirection2"); }
            // Plain write without callback.
            set { this._set<uint>("CreaseDirection2", value); }
        }

        /// <summary>
        /// Crease pressure level2 service:CreasePressureLevel2
        /// </summary>
        [ChgConditionKey("CreasePressureLevel2")]
        [OptionUiKeyMapping("CreasePressureLevel2OptionUI")]
        public uint CreasePressureLevel2
        {
            // Slot 2 pressure level.
            get { return this.Get<uint>("CreasePressureLevel2"); }
            // Plain write without callback.
            set { this._set<uint>("CreasePressureLevel2", value); }
        }

        /// <summary>
        /// Position of crease3 service:CreasePosition3
        /// </summary>
        [ChgConditionKey("CreasePosition3")]
        [OptionUiKeyMapping("CreasePosition3OptionUI")]
        public uint CreasePosition3
        {
            // Slot 3 position.
            get { return this.Get<uint>("CreasePosition3"); }
            // Plain write without callback.
            set { this._set<uint>("CreasePosition3", value); }
        }

        /// <summary>
        /// Direction of crease3 service:CreaseDirection3
        /// </summary>
        [ChgConditionKey("CreaseDirection3")]
        [OptionUiKeyMapping("CreaseDirection3OptionUI")]
        public uint CreaseDirection3
        {
            // Slot 3 direction.
            get { return this.Get<uint>("CreaseDirection3"); }
            // Plain write without callback.
            set { this._set<uint>("CreaseDirection3", value); }
        }

        /// <summary>
        /// Crease pressure level3 service:CreasePressureLevel3
        /// </summary>
        [ChgConditionKey("CreasePressureLevel3")]
        [OptionUiKeyMapping("CreasePressureLevel3OptionUI")]
        public uint CreasePressureLevel3
        {
            // Slot 3 pressure level.
            get { return this.Get<uint>("CreasePressureLevel3"); }
            // Plain write without callback.
            set { this._set<uint>("CreasePressureLevel3", value); }
        }

        /// <summary>
        /// 折筋4折筋位置
        /// </summary>
        [ChgConditionKey("CreasePosition4")]
        [OptionUiKeyMapping("CreasePosition4OptionUI")]
        public uint CreasePosition4
        {
            // Slot 4 position.
            get { return this.Get<uint>("CreasePosition4"); }
            // Plain write without callback.
            set { this._set<uint>("CreasePosition4", value); }
        }

        /// <summary>
        /// 折筋4折筋方向
        /// </summary>
        [ChgConditionKey("CreaseDirection4")]
        [OptionUiKeyMapping("CreaseDirection4OptionUI")]
        public uint CreaseDirection4
        {
            // Slot 4 direction.
            get { return this.Get<uint>("CreaseDirection4"); }
            // Plain write without callback.
            set { this._set<uint>("CreaseDirection4", value); }
        }

        /// <summary>
        /// Crease pressure level4 service:CreasePressureLevel4
        /// </summary>
        [ChgConditionKey("CreasePressureLevel4")]
        [OptionUiKeyMapping("CreasePressureLevel4OptionUI")]
        public uint CreasePressureLevel4
        {
            // Slot 4 pressure level.
            get { return this.Get<uint>("CreasePressureLevel4"); }
            // Plain write without callback.
            set { this._set<uint>("CreasePressureLevel4", value); }
        }

        /// <summary>
        /// Position of crease5 service:CreasePosition5
        /// </summary>
        [ChgConditionKey("CreasePosition5")]
        [OptionUiKeyMapping("CreasePosition5OptionUI")]
        public uint CreasePosition5
        {
            // Slot 5 position, the highest slot with a property in this class.
            get { return this.Get<uint>("CreasePosition5"); }
            // Plain write without callback.
            set { this._set<uint>("CreasePosition5", value); }
        }

        /// <summary>
        /// 折筋5折筋方向
        /// </summary>
        [ChgConditionKey("CreaseDirection5")]
        [OptionUiKeyMapping("CreaseDirection5OptionUI")]
        public uint CreaseDirection5
        {
            // Slot 5 direction.
            get { return this.Get<uint>("CreaseDirection5"); }
            // Plain write without callback.
            set { this._set<uint>("CreaseDirection5", value); }
        }

        /// <summary>
        /// Crease pressure level5 service:CreasePressureLevel5
        /// </summary>
        [ChgConditionKey("CreasePressureLevel5")]
        [OptionUiKeyMapping("CreasePressureLevel5OptionUI")]
        public uint CreasePressureLevel5
        {
            // Slot 5 pressure level.
            get { return this.Get<uint>("CreasePressureLevel5"); }
            // Plain write without callback.
            set { this._set<uint>("CreasePressureLevel5", value); }
        }

        /// <summary>
        /// 天地丁合い
        /// </summary>
        [ChgConditionKey("TopAndTailTrim")]
        [OptionUiKeyMapping("TopAndTailTrimOptionUI")]
        public bool TopAndTailTrim
        {
            // Top and tail trim switch; mode and cut sizes are separate keys.
            get { return this.Get<bool>("TopAndTailTrim"); }
            // Plain write without callback.
            set { this._set<bool>("TopAndTailTrim", value); }
        }

        /// <summary>
        /// 天地丁合いモード
        /// </summary>
        [ChgConditionKey("TopAndTailTrimMode")]
        [OptionUiKeyMapping("TopAndTailTrimModeOptionUI")]
        public uint TopAndTailTrimMode
        {
            // Trim mode as uint.
            get { return this.Get<uint>("TopAndTailTrimMode"); }
            // Plain write without callback.
            set { this._set<uint>("TopAndTailTrimMode", value); }
        }

        /// <summary>
        /// Finish width of T&amp;B trimmer service:TopAndTailTrimFinishSize
        /// </summary>
        [ChgConditionKey("TopAndTailTrimFinishSize")]
        [OptionUiKeyMapping("TopAndTailTrimFinishSizeOptionUI")]
        public uint TopAndTailTrimFinishSize
        {
            // Finished size as uint, not compared with the paper size here.
            get { return this.Get<uint>("TopAndTailTrimFinishSize"); }
            // Plain write without callback.
            set { this._set<uint>("TopAndTailTrimFinishSize", value); }
        }

        /// <summary>
        /// 天地丁合い 同寸
        /// </summary>
        [ChgConditionKey("TopAndTailTrimSameCutSize")]
        [OptionUiKeyMapping("TopAndTailTrimSameCutSizeOptionUI")]
        public bool TopAndTailTrimSameCutSize
        {
            // Same-size flag; the rear and front sizes below are still stored separately whatever
            // this flag holds.
            get { return this.Get<bool>("TopAndTailTrimSameCutSize"); }
            // Plain write; the two cut sizes are not copied into each other.
            set { this._set<bool>("TopAndTailTrimSameCutSize", value); }
        }

        /// <summary>
        /// 天地丁合い 背側
        /// </summary>
        [ChgConditionKey("TopAndTailTrimRearCutSize")]
        [OptionUiKeyMapping("TopAndTailTrimRearCutSizeOptionUI")]
        public uint TopAndTailTrimRearCutSize
        {
            // Rear cut size as uint.
            get { return this.Get<uint>("TopAndTailTrimRearCutSize"); }
            // Plain write without callback.
            set { this._set<uint>("TopAndTailTrimRearCutSize", value); }
        }

        /// <summary>
        /// 天地丁合い 地側
        /// </summary>
        [ChgConditionKey("TopAndTailTrimFrontCutSize")]
        [OptionUiKeyMapping("TopAndTailTrimFrontCutSizeOptionUI")]
        public uint TopAndTailTrimFrontCutSize
        {
            // Front cut size as uint.
            get { return this.Get<uint>("TopAndTailTrimFrontCutSize"); }
            // Plain write without callback.
            set { this._set<uint>("TopAndTailTrimFrontCutSize", value); }
        }

        /// <summary>
        /// 現在の用紙サイズ高さ
        /// </summary>
        public uint CurrentPaperSizeHeight
        {
            // Picks the height from the selected paper size item, or falls back to
            // ChgPrintPaperSizeLength when no item is selected or the item is the other-size
            // entry.
            get
            {
                // Stays false when no item is selected, but the fallback below is still chosen in
                // that case.
                var useChgPrintPaperSize = false;
                // Guards the name comparison against a null item.
                if (this.SelectedPaperSizeItem != null)
                {
                    // The item counts as other size when its name equals the string EnumUtility
                    // gives for COMM_MEDIA_SIZE.OTHER_SIZE.
                    useChgPrintPaperSize = this.SelectedPaperSizeItem.PaperSizeName == EnumUtility.GetString(COMM_MEDIA_SIZE.OTHER_SIZE);
                }

                // Standard size selected: its stored height is used.
                if (!useChgPrintPaperSize && this.SelectedPaperSizeItem != null)
                {
                    // Height taken from the selected paper size item.
                    return this.SelectedPaperSizeItem.nPaperSizeHeight;
                }
                else
                {
                    // Other-size or no selection: the length is cast to uint.
                    return (uint)ChgPrintPaperSizeLength;
                }
            }
        }

        /// <summary>
        /// 折筋有効行の番号
        /// </summary>
        /// <param name="num">折筋有効行の番号</param>
        /// <returns>折筋XX折筋位置NNの値</returns>
        public uint GetCreasePosition(uint num)
        {
            // Builds the key from the slot number, so 3 reads "CreasePosition3".
            return Get<uint>(string.Concat("CreasePosition", num.ToString()));
        }

        /// <summary>
        /// 折筋有効行の番号
        /// </summary>
        /// <param name="num">折筋有効行の番号</param>
        /// <returns>折筋XX折筋方向NNの値</returns>
        public uint GetCreaseDirection(uint num)
        {
            // Builds "CreaseDirection" plus the slot number, for example "CreaseDirection2".
            return Get<uint>(string.Concat("CreaseDirection", num.ToString()));
        }

        /// <summary>
        /// 折筋有効行の番号
        /// </summary>
        /// <param name="num">折筋有効行の番号</param>
        /// <returns>折筋XX折り圧の強さNNの値</returns>
        public uint GetCreasePressureLevel(uint num)
        {
            // Builds "CreasePressureLevel" plus the slot number.
            return Get<uint>(string.Concat("CreasePressureLevel", num.ToString()));
        }

        /// <summary>
        /// 折筋有効行の番号
        /// </summary>
        /// <param name="id">画面上の行番号</param>
        /// <returns>折筋XX折筋位置NN</returns>
        public uint GetCreasePositionUI(uint id)
        {
            // Maps screen row id to slot t in reverse. With CreaseNum 3: id 1 gives t 3, id 2
            // gives t 2, id 3 gives t 1, id 4 gives t 1 again because 3 > 3 is false. With id 0
            // and default unchecked arithmetic, id - 1 wraps to uint.MaxValue and t becomes 1. The
            // result is the paper height minus the slot position, for example 2970 - 1000 = 1970.
            var t = CreaseNum > (id - 1) ? CreaseNum - (id - 1) : 1;

            // NN：左下を中心に 現在の用紙サイズ高さ-(画面上の折筋有効行の番号の)は折筋XX折筋位置NN
            return CurrentPaperSizeHeight - GetCreasePosition(t);

        }

        /// <summary>
        /// 折筋有効行の番号
        /// </summary>
        /// <param name="id">画面上の行番号</param>
        /// <returns>折筋XX折筋方向NN</returns>
        public uint GetCreaseDirectionUI(uint id)
        {
            // Same row-to-slot mapping as GetCreasePositionUI, but returns the stored direction
            // unchanged, with no height adjustment.
            var t = CreaseNum > (id - 1) ? CreaseNum - (id - 1) : 1;
            // NN：左下を中心に(画面上の折筋有効行の番号の)は折筋XX折筋方向NN
            return GetCreaseDirection(t);
        }

        /// <summary>
        /// 折筋有効行の番号
        /// </summary>
        /// <param name="id">画面上の行番号</param>
        /// <returns>折筋XX折り圧の強さNN</returns>
        public uint GetCreasePressureLevelUI(uint id)
        {
            // Same row-to-slot mapping; returns the stored pressure level unchanged.
            var t = CreaseNum > (id - 1) ? CreaseNum - (id - 1) : 1;
            // NN：左下を中心に(画面上の折筋有効行の番号の)は折筋XX折り圧の強さNN
            return GetCreasePressureLevel(t);
        }
        #endregion

        #region 印字位置 services:PrintPosition
        /// <summary>
        /// 印字位置指定
        /// </summary>
        [ChgConditionKey("PrintPosition")]
        [OptionUiKeyMapping("PrintPositionOptionUI")]
        [Expression(ExpressionKind.LocalExpression, "PrintPositionVisibility")]
        public bool PrintPosition
        {
            // Print position switch; the basis and the eight adjustments below are separate keys
            // and stay stored when it is off.
            get { return this.Get<bool>("PrintPosition"); }
            // Plain write without callback.
            set { this._set<bool>("PrintPosition", value); }
        }

        /// <summary>
        /// 印字位置の調整基準
        /// </summary>
        [ChgConditionKey("PrintPositionBasis")]
        [OptionUiKeyMapping("PrintPositionBasisOptionUI")]
        public string PrintPositionBasis
        {
            // Adjustment basis kept as a string.
            get { return this.Get<string>("PrintPositionBasis"); }
            // Plain write without callback.
            set { this._set<string>("PrintPositionBasis", value); }
        }

        /// <summary>
        /// 印字位置調整量（表面主副走査調整量）
        /// </summary>
        [ChgConditionKey("PrintPositionFrontWidth")]
        [OptionUiKeyMapping("PrintPositionFrontWidthOptionUI")]
        public int PrintPositionFrontWidth
        {
            // Front-side adjustment as a signed int, so negative shifts can be stored.
            get { return this.Get<int>("PrintPositionFrontWidth"); }
            // Plain write without callback.
            set { this._set<int>("PrintPositionFrontWidth", value); }
        }

        /// <summary>
        /// 印字位置調整量（表面副走査調整量）
        /// </summary>
        [ChgConditionKey("PrintPositionFrontLength")]
        [OptionUiKeyMapping("PrintPositionFrontLengthOptionUI")]
        public int PrintPositionFrontLength
        {
            // Front-side adjustment, signed int.
            get { return this.Get<int>("PrintPositionFrontLength"); }
            // Plain write without callback.
            set { this._set<int>("PrintPositionFrontLength", value); }
        }

        /// <summary>
        /// 印字位置調整量（表面主活字倍率）
        /// </summary>
        [ChgConditionKey("PrintPositionFrontWidthMag")]
        [OptionUiKeyMapping("PrintPositionFrontWidthMagOptionUI")]
        public int PrintPositionFrontWidthMag
        {
            // Front-side magnification adjustment, signed int.
            get { return this.Get<int>("PrintPositionFrontWidthMag"); }
            // Plain write without callback.
            set { this._set<int>("PrintPositionFrontWidthMag", value); }
        }

        /// <summary>
        /// 印字位置調整量（表面副活字倍率）
        /// </summary>
        [ChgConditionKey("PrintPositionFrontLengthMag")]
        [OptionUiKeyMapping("PrintPositionFrontLengthMagOptionUI")]
        public int PrintPositionFrontLengthMag
        {
            // Front-side magnification adjustment, signed int.
            get { return this.Get<int>("PrintPositionFrontLengthMag"); }
            // Plain write without callback.
            set { this._set<int>("PrintPositionFrontLengthMag", value); }
        }

        /// <summary>
        /// 印字位置調整量（裏面主副走査調整量）
        /// </summary>
        [ChgConditionKey("PrintPositionBackWidth")]
        [OptionUiKeyMapping("PrintPositionBackWidthOptionUI")]
        public int PrintPositionBackWidth
        {
            // Back-side values mirror the four front-side keys and are set independently of them.
            get { return this.Get<int>("PrintPositionBackWidth"); }
            // Plain write without callback.
            set { this._set<int>("PrintPositionBackWidth", value); }
        }

        /// <summary>
        /// 印字位置調整量（裏面副走査調整量）
        /// </summary>
        [ChgConditionKey("PrintPositionBackLength")]
        [OptionUiKeyMapping("PrintPositionBackLengthOptionUI")]
        public int PrintPositionBackLength
        {
            // Back-side adjustment, signed int.
            get { return this.Get<int>("PrintPositionBackLength"); }
            // Plain write without callback.
            set { this._set<int>("PrintPositionBackLength", value); }
        }

        /// <summary>
        /// 印字位置調整量（裏面主活字倍率）
        /// </summary>
        [ChgConditionKey("PrintPositionBackWidthMag")]
        [OptionUiKeyMapping("PrintPositionBackWidthMagOptionUI")]
        public int PrintPositionBackWidthMag
        {
            // Back-side magnification adjustment, signed int.
            get { return this.Get<int>("PrintPositionBackWidthMag"); }
            // Plain write without callback.
            set { this._set<int>("PrintPositionBackWidthMag", value); }
        }

        /// <summary>
        /// 印字位置調整量（裏面副活字倍率）
        /// </summary>
        [ChgConditionKey("PrintPositionBackLengthMag")]
        [OptionUiKeyMapping("PrintPositionBackLengthMagOptionUI")]
        public int PrintPositionBackLengthMag
        {
            // Back-side magnification adjustment, signed int.
            get { return this.Get<int>("PrintPositionBackLengthMag"); }
            // Plain write without callback.
            set { this._set<int>("PrintPositionBackLengthMag", value); }
        }
        #endregion

        #region 出力向き services:DmOrientation
        /// <summary>
        /// 出力向き
        /// </summary>
        [ChgConditionKey("DmOrientation")]
        [OptionUiKeyMapping("DmOrientationOptionUI")]
        public string DmOrientation
        {
            // Output orientation kept as a string.
            get { return this.Get<string>("DmOrientation"); }
            // Plain write without callback.
            set { this._set<string>("DmOrientation", value); }
        }
        #endregion

        #region 集約印刷 services:Nup
        /// <summary>
        /// Nアップ印刷
        /// </summary>
        [ChgConditionKey("Nup")]
        [OptionUiKeyMapping("NupOptionUI")]
        public string Nup
        {
            // N-up value kept as a string and not parsed here.
            get { return this.Get<string>("Nup"); }
            // Plain write; the border setting below is not reset when this changes.
            set { this._set<string>("Nup", value); }
        }

        /// <summary>
        /// Nアップ印刷 枠線 services:NupBorderPrint
        /// </summary>
        [ChgConditionKey("NupBorderPrint")]
        [OptionUiKeyMapping("NupBorderPrintOptionUI")]
        public string NupBorderPrint
        {
            // Border setting kept as a string.
            get { return this.Get<string>("NupBorderPrint"); }
            // Plain write without callback.
            set { this._set<string>("NupBorderPrint", value); }
        }
        #endregion

        #region 印刷解像度設定 services:Resolution
        /// <summary>
        /// 印刷解像度
        /// </summary>
        [ChgConditionKey("Resolution")]
        [OptionUiKeyMapping("ResolutionOptionUI")]
        public string Resolution
        {
            // Resolution kept as a string.
            get { return this.Get<string>("Resolution"); }
            // Plain write without callback.
            set { this._set<string>("Resolution", value); }
        }

        #endregion

        #region インライン検査設定
        #region Inspection setting mode
        /// <summary>
        /// Inspection setting mode
        /// </summary>
        [ChgConditionKey("InspectionSettingMode")]
        [OptionUiKeyMapping("InspectionSettingModeOptionUI")]
        public uint InspectionSettingMode
        {
            // Inspection settings from here to the end are plain uint, bool or string keys; none
            // of these accessors checks one inspection value against another.
            get { return this.Get<uint>("InspectionSettingMode"); }
            // Plain write without callback.
            set { this._set<uint>("InspectionSettingMode", value); }
        }
        #endregion

	   /// <summary>
	    /// Inspection Level Setting :InspectionLevelSetting
	    /// </summary>
	    [ChgConditionKey("InspectionLevelSetting")]
	    [OptionUiKeyMapping("InspectionLevelSettingOptionUI")]
	    public string InspectionLevelSetting
	    {
		    // Inspection level kept as a string.
		    get { return this.Get<string>("InspectionLevelSetting"); }
		    // Plain write without callback.
		    set { this._set<string>("InspectionLevelSetting", value); }
	    }

      /// <summary>
      /// Inspection setting template
      /// </summary>
      [ChgConditionKey("InspectionSettingTemplate")]
      [OptionUiKeyMapping("InspectionSettingTemplateOptionUI")]
      public string InspectionSettingTemplate
      {
        // Template kept as a string.
        get { return this.Get<string>("InspectionSettingTemplate"); }
        // Plain write without callback.
        set { this._set<string>("InspectionSettingTemplate", value); }
      }

        #region Preview Shifting Confirmation of Inspection Result Report
        /// <summary>
        /// Inspection report creation mode
        /// </summary>
        [ChgConditionKey("InspectionReportCreationMode")]
        [OptionUiKeyMapping("InspectionReportCreationModeOptionUI")]
        public uint InspectionReportCreationMode
        {
            // Report creation mode as uint.
            get { return this.Get<uint>("InspectionReportCreationMode"); }
            // Plain write without callback.
            set { this._set<uint>("InspectionReportCreationMode", value); }
        }

        /// <summary>
        /// Inspection report page mode
        /// </summary>
        [ChgConditionKey("InspectionReportPageMode")]
        [OptionUiKeyMapping("InspectionReportPageModeOptionUI")]
        public uint InspectionReportPageMode
        {
            // Report page mode as uint.
            get { return this.Get<uint>("InspectionReportPageMode"); }
            // Plain write without callback.
            set { this._set<uint>("InspectionReportPageMode", value); }
        }

        /// <summary>
        /// Inspection blank page mode
        /// </summary>
        [ChgConditionKey("InspectionBlankPageMode")]
        [OptionUiKeyMapping("InspectionBlankPageModeOptionUI")]
        public uint InspectionBlankPageMode
        {
            // Blank page mode as uint.
            get { return this.Get<uint>("InspectionBlankPageMode"); }
            // Plain write without callback.
            set { this._set<uint>("InspectionBlankPageMode", value); }
        }
        #endregion

        #region Inspection history job storage and history list storage period
        /// <summary>
        /// Inspection Retention Condition
        /// </summary>
        [ChgConditionKey("InspectionRetentionCondition")]
        [OptionUiKeyMapping("InspectionRetentionConditionOptionUI")]
        public bool InspectionRetentionCondition
        {
            // Retention switch; the job and page counts below are separate keys.
            get { return this.Get<bool>("InspectionRetentionCondition"); }
            // Plain write; the counts stay stored when this is false.
            set { this._set<bool>("InspectionRetentionCondition", value); }
        }

        /// <summary>
        /// Inspection Retention Job
        /// </summary>
        [ChgConditionKey("InspectionRetentionJob")]
        [OptionUiKeyMapping("InspectionRetentionJobOptionUI")]
        public uint InspectionRetentionJob
        {
            // Retention job count as uint.
            get { return this.Get<uint>("InspectionRetentionJob"); }
            // Plain write without callback.
            set { this._set<uint>("InspectionRetentionJob", value); }
        }

        /// <summary>
        /// Inspection Retention Page
        /// </summary>
        [ChgConditionKey("InspectionRetentionPage")]
        [OptionUiKeyMapping("InspectionRetentionPageOptionUI")]
        public uint InspectionRetentionPage
        {
            // Retention page count as uint.
            get { return this.Get<uint>("InspectionRetentionPage"); }
            // Plain write without callback.
            set { this._set<uint>("InspectionRetentionPage", value); }
        }
        #endregion

        #region Retention for a long time delete by Defect/Purge

        /// <summary>
        /// Inspection Result Sync Job Deletion
        /// </summary>
        [ChgConditionKey("InspectionResultSyncJobDeletion")]
        [OptionUiKeyMapping("InspectionResultSyncJobDeletionOptionUI")]
        public uint InspectionResultSyncJobDeletion
        {
            // Sync-deletion mode as uint.
            get { return this.Get<uint>("InspectionResultSyncJobDeletion"); }
            // Plain write without callback.
            set { this._set<uint>("InspectionResultSyncJobDeletion", value); }
        }
        #endregion

        /// <summary>
        /// Inspection Defect Action
        /// </summary>
        [ChgConditionKey("InspectionDefectAction")]
        [OptionUiKeyMapping("InspectionDefectActionOptionUI")]
        public uint InspectionDefectAction
        {
            // Defect action for inspection; decode defects use the separate DecodeDefectAction
            // key.
            get { return this.Get<uint>("InspectionDefectAction"); }
            // Plain write without callback.
            set { this._set<uint>("InspectionDefectAction", value); }
        }

        #region 不備時処理
        /// <summary>
        /// Defect Action
        /// </summary>
        [ChgConditionKey("DecodeDefectAction")]
        [OptionUiKeyMapping("DecodeDefectActionOptionUI")]
        public uint DecodeDefectAction
        {
            // Decode defect action, independent of InspectionDefectAction.
            get { return this.Get<uint>("DecodeDefectAction"); }
            // Plain write without callback.
            set { this._set<uint>("DecodeDefectAction", value); }
        }

        /// <summary>
        /// Inspection Purge Action
        /// </summary>
        [ChgConditionKey("InspectionPurgeAction")]
        [OptionUiKeyMapping("InspectionPurgeActionOptionUI")]
        public uint InspectionPurgeAction
        {
            // Purge action for inspection; decode purges use DecodePurgeAction.
            get { return this.Get<uint>("InspectionPurgeAction"); }
            // Plain write without callback.
            set { this._set<uint>("InspectionPurgeAction", value); }
        }

        /// <summary>
        /// Purge Action
        /// </summary>
        [ChgConditionKey("DecodePurgeAction")]
        [OptionUiKeyMapping("DecodePurgeActionOptionUI")]
        public uint DecodePurgeAction
        {
            // Decode purge action as uint.
            get { return this.Get<uint>("DecodePurgeAction"); }
            // Plain write without callback.
            set { this._set<uint>("DecodePurgeAction", value); }
        }
        #endregion

        #region 不備発生時の中断条件（ページ）
        /// <summary>
        /// Inspection Defect Interrupt Page Condition
        /// </summary>
        [ChgConditionKey("InspectionDefectInterruptPageCondition")]
        [OptionUiKeyMapping("InspectionDefectInterruptPageConditionOptionUI")]
        public bool InspectionDefectInterruptPageCondition
        {
            // Page-count interrupt switch; its threshold is stored in the next key.
            get { return this.Get<bool>("InspectionDefectInterruptPageCondition"); }
            // Plain write; the threshold stays stored when this is false.
            set { this._set<bool>("InspectionDefectInterruptPageCondition", value); }
        }

        /// <summary>
        /// Inspection Defect Interrupt Page Value
        /// </summary>
        [ChgConditionKey("InspectionDefectInterruptPageValue")]
        [OptionUiKeyMapping("InspectionDefectInterruptPageValueOptionUI")]
        public uint InspectionDefectInterruptPageValue
        {
            // Page threshold as uint, so zero is a storable value.
            get { return this.Get<uint>("InspectionDefectInterruptPageValue"); }
            // Plain write without callback.
            set { this._set<uint>("InspectionDefectInterruptPageValue", value); }
        }
        #endregion

        #region 不備発生時の中断条件（連続中断）
        /// <summary>
        /// Inspection Defect Interrupt Rate Condition
        /// </summary>
        [ChgConditionKey("InspectionDefectInterruptRateCondition")]
        [OptionUiKeyMapping("InspectionDefectInterruptRateConditionOptionUI")]
        public bool InspectionDefectInterruptRateCondition
        {
            // Rate interrupt switch, paired with the rate value below.
            get { return this.Get<bool>("InspectionDefectInterruptRateCondition"); }
            // Plain write without callback.
            set { this._set<bool>("InspectionDefectInterruptRateCondition", value); }
        }

        /// <summary>
        /// Inspection Defect Interrupt Rate Value
        /// </summary>
        [ChgConditionKey("InspectionDefectInterruptRateValue")]
        [OptionUiKeyMapping("InspectionDefectInterruptRateValueOptionUI")]
        public uint InspectionDefectInterruptRateValue
        {
            // Rate threshold as uint.
            get { return this.Get<uint>("InspectionDefectInterruptRateValue"); }
            // Plain write without callback.
            set { this._set<uint>("InspectionDefectInterruptRateValue", value); }
        }

        /// <summary>
        /// Inspection Defect Interrupt Action
        /// </summary>
        [ChgConditionKey("InspectionDefectInterruptAction")]
        [OptionUiKeyMapping("InspectionDefectInterruptActionOptionUI")]
        public uint InspectionDefectInterruptAction
        {
            // Action taken on a defect interrupt, as uint.
            get { return this.Get<uint>("InspectionDefectInterruptAction"); }
            // Plain write without callback.
            set { this._set<uint>("InspectionDefectInterruptAction", value); }
        }
        #endregion

        #region Inspection purge condition

        /// <summary>
        /// Inspection Purge Mode
        /// </summary>
        [ChgConditionKey("InspectionPurgeMode")]
        [OptionUiKeyMapping("InspectionPurgeModeOptionUI")]
        public uint InspectionPurgeMode
        {
            // Inspection purge mode; the recovery number and interrupt action are separate keys.
            get { return this.Get<uint>("InspectionPurgeMode"); }
            // Plain write without callback.
            set { this._set<uint>("InspectionPurgeMode", value); }
        }

        /// <summary>
        /// Inspection Purge Recovery Number
        /// </summary>
        [ChgConditionKey("InspectionPurgeRecoveryNumber")]
        [OptionUiKeyMapping("InspectionPurgeRecoveryNumberOptionUI")]
        public uint InspectionPurgeRecoveryNumber
        {
            // Recovery count as uint.
            get { return this.Get<uint>("InspectionPurgeRecoveryNumber"); }
            // Plain write without callback.
            set { this._set<uint>("InspectionPurgeRecoveryNumber", value); }
        }

        /// <summary>
        /// Inspection Purge Interrupt Action
        /// </summary>
        [ChgConditionKey("InspectionPurgeInterruptAction")]
        [OptionUiKeyMapping("InspectionPurgeInterruptActionOptionUI")]
        public uint InspectionPurgeInterruptAction
        {
            // Interrupt action for purges, as uint.
            get { return this.Get<uint>("InspectionPurgeInterruptAction"); }
            // Plain write without callback.
            set { this._set<uint>("InspectionPurgeInterruptAction", value); }
        }
        #endregion

        #region Defect/Purge Decode Setting (Service 636)
        /// <summary>
        /// Decode Defect Interrupt Page Value
        /// </summary>
        [ChgConditionKey("DecodeDefectInterruptPageValue")]
        [OptionUiKeyMapping("DecodeDefectInterruptPageValueOptionUI")]
        public uint DecodeDefectInterruptPageValue
        {
            // Decode counterpart of the inspection page threshold, stored under its own key.
            get { return this.Get<uint>("DecodeDefectInterruptPageValue"); }
            // Plain write without callback.
            set { this._set<uint>("DecodeDefectInterruptPageValue", value); }
        }

        /// <summary>
        /// Decode Defect Interrupt Action
        /// </summary>
        [ChgConditionKey("DecodeDefectInterruptAction")]
        [OptionUiKeyMapping("DecodeDefectInterruptActionOptionUI")]
        public uint DecodeDefectInterruptAction
        {
            // Decode defect interrupt action as uint.
            get { return this.Get<uint>("DecodeDefectInterruptAction"); }
            // Plain write without callback.
            set { this._set<uint>("DecodeDefectInterruptAction", value); }
        }

        /// <summary>
        /// Decode Purge Mode
        /// </summary>
        [ChgConditionKey("DecodePurgeMode")]
        [OptionUiKeyMapping("DecodePurgeModeOptionUI")]
        public uint DecodePurgeMode
        {
            // Decode purge mode, independent of InspectionPurgeMode.
            get { return this.Get<uint>("DecodePurgeMode"); }
            // Plain write without callback.
            set { this._set<uint>("DecodePurgeMode", value); }
        }

        /// <summary>
        /// Decode Purge Recovery Number
        /// </summary>
        [ChgConditionKey("DecodePurgeRecoveryNumber")]
        [OptionUiKeyMapping("DecodePurgeRecoveryNumberOptionUI")]
        public uint DecodePurgeRecoveryNumber
        {
            // Decode recovery count as uint.
            get { return this.Get<uint>("DecodePurgeRecoveryNumber"); }
            // Plain write without callback.
            set { this._set<uint>("DecodePurgeRecoveryNumber", value); }
        }

        /// <summary>
        /// Decode Purge Interrupt Action
        /// </summary>
        [ChgConditionKey("DecodePurgeInterruptAction")]
        [OptionUiKeyMapping("DecodePurgeInterruptActionOptionUI")]
        public uint DecodePurgeInterruptAction
        {
            // Decode purge interrupt action as uint.
            get { return this.Get<uint>("DecodePurgeInterruptAction"); }
            // Plain write without callback.
            set { this._set<uint>("DecodePurgeInterruptAction", value); }
        }
        #endregion
        #region 不備ジョブの排出指定（オーダ/作るジョブ毎）
        /// <summary>
        /// Inspection defect paper ejection
        /// </summary>
        [ChgConditionKey("InspectionDefectPaperEjection")]
        [OptionUiKeyMapping("InspectionDefectPaperEjectionOptionUI")]
        public uint InspectionDefectPaperEjection
        {
            // Ejection setting for defect paper, as uint.
            get { return this.Get<uint>("InspectionDefectPaperEjection"); }
            // Plain write without callback.
            set { this._set<uint>("InspectionDefectPaperEjection", value); }
        }
        #endregion

        #region 不備ジョブオフセット排出指定（作る ジョブ毎）
        /// <summary> 
        /// Inspection Defect Offset
        /// </summary>
        [ChgConditionKey("InspectionDefectOffsetMode")]
        [OptionUiKeyMapping("InspectionDefectOffsetModeOptionUI")]
        public uint InspectionDefectOffsetMode
        {
            // Offset mode for defect jobs, as uint.
            get { return this.Get<uint>("InspectionDefectOffsetMode"); }
            // Plain write without callback.
            set { this._set<uint>("InspectionDefectOffsetMode", value); }
        }
        #endregion
        #endregion

    }
}
