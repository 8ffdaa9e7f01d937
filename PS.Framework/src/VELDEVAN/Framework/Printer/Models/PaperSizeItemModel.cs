/*
 * Turns one paper-size record from the print service into a bindable item. The constructor reads
 * the record's key/value pairs into properties and resolves a known size to its MediaSizeInfo
 * name. It also marks card sizes as split paper and forces user-defined sizes to the generic
 * custom value. The display properties format these values for the UI, adding an orientation
 * suffix except for user-defined sizes.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using static VELDEVAN.Services.CommonInfoEnum;
using static VELDEVAN.Services.UPRTStructuresEnum;
using System;

namespace VELDEVAN.Framework.Printer.Models
{
    /// <summary>
    /// 用紙サイズ情報モデル
    /// </summary>
    public class PaperSizeItemModel : Framework.Models.ItemModel
    {
        #region Property

        /// <summary>
        /// 用紙サイズID
        /// </summary>
        public COMM_MEDIA_SIZE PaperSizeValue { get; set; }

        /// <summary>
        /// 固定レコード項目：update version
        /// </summary>
        public string PrtRecVersion { get; set; }

        /// <summary>
        /// 用紙サイズ名
        /// </summary>
        public string PaperSizeName { get; set; }

        /// <summary>
        /// 用紙サイズ別名
        /// </summary>
        public string PaperSizeComment { get; set; }

        /// <summary>
        /// 更新日時
        /// </summary>
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// 更新日時
        /// </summary>
        public UInt32 nPaperSizeDateTime { get; set; }

        /// <summary>
        /// 表示する場合の文字列。日付から算出する。
        /// </summary>
        public string PaperSizeDateTime
        {
            // nPaperSizeDateTime is read as seconds since the Unix epoch in UTC and converted to
            // local time; for example, 86400 becomes 1970-01-02 00:00 UTC shown in the local zone.
            // Reading this property also overwrites LastUpdate with that local time.
            get
            {
                DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                DateTime tmpDateTime = new DateTime();
                tmpDateTime = epoch.AddSeconds(nPaperSizeDateTime);
                tmpDateTime = TimeZoneInfo.ConvertTime(tmpDateTime, TimeZoneInfo.Local);
                LastUpdate = tmpDateTime;
                return tmpDateTime.ToString();
            }
        }

        /// <summary>
        /// Decimal places used when formatting the width and height for display. The constructor
        /// sets it to 2 when the current unit is "inch" and to 1 otherwise; 1 is also the value if
        /// the constructor returns early.
        /// </summary>
        private UInt32 _DecimalPos = 1;

        /// <summary>
        /// 次元の小数点があるか
        /// </summary>
        public UInt32 DecimalPos
        {
            get
            {
                return _DecimalPos;
            }
            private set
            {

            }
        }


        /// <summary>
        /// 大きさ横
        /// </summary>
        public UInt32 nPaperSizeWidth { get; set; }

        /// <summary>
        /// 大きさ横
        /// </summary>
        public string PaperSizeWidth
        {
            get
            {
                // The stored raw width is turned into a UI string by InternationalPreference,
                // using DecimalPos decimal places; the setter parses a UI string back into the raw
                // value.
                return InternationalPreference.Current.ConvertCepToUi((int)nPaperSizeWidth, DecimalPos);
            }
            set
            {
                nPaperSizeWidth = (UInt32)InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// 大きさ縦
        /// </summary>
        public UInt32 nPaperSizeHeight { get; set; }

        /// <summary>
        /// 大きさ縦
        /// </summary>
        public string PaperSizeHeight
        {
            get
            {
                // Same conversion as PaperSizeWidth, applied to the raw height.
                return InternationalPreference.Current.ConvertCepToUi((int)nPaperSizeHeight, DecimalPos);
            }
            set
            {
                nPaperSizeHeight = (UInt32)InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// UI への表示制御フラグ
        /// </summary>
        public bool bPaperSizeVisible { get; set; }

        /// <summary>
        /// 用紙サイズ番号
        /// </summary>
        public string PaperSizeVisible { get; set; }

        /// <summary>
        /// ユーザー固有番号
        /// </summary>
        public UInt32 nPaperSizeConstNo { get; set; }

        /// <summary>
        /// 用紙サイズタイプ
        /// </summary>
        public UInt32 nPaperSizeType { get; set; }

        /// <summary>
        /// 用紙サイズタイプ
        /// </summary>
        public string PaperSizeType
        {
            get
            {
                string paperSizeType = "";
                // Only 0 counts as predefined; any other type value is shown as custom, while the
                // rest of this class and the list model treat the value 1 as a user-defined size.
                if (nPaperSizeType == 0)
                {
                    paperSizeType = DataGridStrings.papersize_type_predefined;
                }
                else
                {
                    paperSizeType = DataGridStrings.papersize_type_custom;
                }
                return paperSizeType;
            }
        }

        private string _displayName = string.Empty;

        /// <summary>
        /// 選択リストで表示する余計な情報を付けていている
        /// </summary>
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                // Raising the change notification lets a bound selection list pick up the new
                // text, for example when the list model replaces the name with its "show all"
                // label.
                _displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }


        private string _displayComment = string.Empty;

        /// <summary>
        /// 選択リストで表示する余計な情報を付けていている
        /// </summary>
        public string DisplayComment
        {
            get
            {
                return _displayComment;
            }
            set
            {
                _displayComment = value;
                OnPropertyChanged("DisplayComment");
            }
        }

        /// <summary>
        /// Picks the orientation suffix in DisplayNameWithDirection and
        /// DisplayCommentWithDirection, and lets the list model drop LEF entries whose pairing size
        /// is present.
        /// </summary>
        public XYZ_RSC_PAPERSIZE_DIRECTION Direction { get; set; }

        /// <summary>
        /// Name from MediaSizeInfo for a recognised PaperSizeValue; when it is set, it takes
        /// precedence over both PaperSizeName and PaperSizeComment for display.
        /// </summary>
        public string BaseName { get; set; }

        /// <summary>
        /// 折りサイズ[可変]サイズのフラグ
        /// </summary>
        /// <remarks>
        /// プリンタ能力情報 XYZ_RSC_COLLECTION_SIZE_MISC をもっている、つまり用紙サイズ 30 
        /// ただし、Cello 機種はサポートしていないので対応する。
        /// </remarks>
        public bool IsSplitPaper { get; set; }

        #endregion

        #region Contructor
        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="props"></param>
        public PaperSizeItemModel(PropDict props) : base()
        {
            // With no attribute list the constructor leaves every property at its default,
            // including an empty DisplayName and DisplayComment.
            if (props.item == null) return;

            if (InternationalPreference.Current.CurrentUnit == "inch")
                _DecimalPos = 2;
            else
                _DecimalPos = 1;

            // Keys must match exactly, and unknown keys are ignored. A repeated key is applied
            // again, so the last one wins. Each value is unboxed by a cast, so a boxed value of a
            // different type throws InvalidCastException.
            foreach (PropKeyValue attri in props.item)
            {
                switch (attri.key)
                {
                    case "PaperSizeName":
                        this.PaperSizeName = (String)attri.val;
                        break;
                    case "PaperSizeComment":
                        this.PaperSizeComment = (String)attri.val;
                        break;
                    case "PrtRecVersion":
                        this.PrtRecVersion = (String)attri.val;
                        break;
                    case "nPaperSizeDateTime":
                        this.nPaperSizeDateTime = (UInt32)attri.val;
                        break;
                    case "LastUpdate":
                        this.LastUpdate = (DateTime)attri.val;
                        break;
                    case "nPaperSizeWidth":
                        this.nPaperSizeWidth = (UInt32)attri.val;
                        break;
                    case "nPaperSizeHeight":
                        this.nPaperSizeHeight = (UInt32)attri.val;
                        break;
                    case "bPaperSizeVisible":
                        this.bPaperSizeVisible = (Boolean)attri.val;
                        break;
                    case "nPaperSizeType":
                        this.nPaperSizeType = (UInt32)attri.val;
                        break;
                    case "PaperSizeValue":
                        // The raw number is kept in nPaperSizeConstNo because PaperSizeValue may
                        // later be replaced by the generic custom value for user-defined sizes.
                        this.nPaperSizeConstNo = (UInt32)attri.val;
                        this.PaperSizeValue = (COMM_MEDIA_SIZE)attri.val;
                        if (PaperSizeValue == COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_TPCARD3
                            || PaperSizeValue == COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_TPCARD6
                            || PaperSizeValue == COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_POLAROID
                            || PaperSizeValue == COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_TPCARD12)
                        {
                            // The split-paper check reads DeviceInfo.Items[0], so a device entry
                            // must exist whenever one of these four card sizes is loaded.
                            if (DeviceInfo.Items[0].EngineType != UPD_ENGINE.UPD_ENGINE_CELLO)
                            {
                                this.IsSplitPaper = true;
                            }
                        }

                        if (PaperSizeValue == COMM_MEDIA_SIZE.NON)
                        {
                            // continue here only moves on to the next attribute, the same as
                            // break, but skips setting BaseName. A NON or unknown size therefore
                            // falls back to PaperSizeName for display.
                            continue;
                        }

                        var info = MediaSizeInfo.GetInfo(PaperSizeValue);
                        if (info == null)
                        {
                            continue;
                        }

                        BaseName = info.Name;
                        break;

                    case "Direction":
                        this.Direction = (XYZ_RSC_PAPERSIZE_DIRECTION)attri.val;
                        break;
                }
            }

            // 自作サイズの場合は XYZ_RSC_LOCAL_CUSTOM_SIZE をセットしたいのだが、
            // IsCustom 判定を IsLocalCustom に差し替えただけではプリンター一覧を取得できないケースが発生する
            // 表示名称としてもアプリケーションの多言語化に対応した名称を利用したいので、const_no は書き換えずに PaperSizeValue のみ差し替える
            if (nPaperSizeType == 1)
            {
                // This runs after the loop, so the replacement holds whatever order the keys came
                // in, and IsSplitPaper and BaseName keep the values derived from the original
                // number.
                this.PaperSizeValue = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_CUSTOM;
            }

            // A recognised size shows its MediaSizeInfo name in both fields, so its
            // PaperSizeComment is not displayed. Only when BaseName is empty do the record's own
            // name and comment appear.
            this.DisplayName = !String.IsNullOrEmpty(BaseName) ? BaseName : PaperSizeName;
            this.DisplayComment = !String.IsNullOrEmpty(BaseName) ? BaseName : PaperSizeComment;

        }

        #endregion

        #region NoncreativeMethod

        public override string ToString()
        {
            // List controls that show items through ToString get the name with its orientation
            // suffix.
            return DisplayNameWithDirection;
        }

        public string DisplayNameWithDirection
        {
            get
            {
                // 自作サイズの場合は、向きを示す情報を表示しない。
                if (this.nPaperSizeType == 1)
                {
                    return DisplayName;
                }

                String paperDirection = "";

                // A Direction other than SEF or LEF leaves the suffix empty, but the text is still
                // passed through the display format.
                switch (this.Direction)
                {
                    case XYZ_RSC_PAPERSIZE_DIRECTION.SEF:
                        paperDirection = EnumStrings.XYZ_RSC_PAPERSIZE_DIRECTION_SEF;
                        break;
                    case XYZ_RSC_PAPERSIZE_DIRECTION.LEF:
                        paperDirection = EnumStrings.XYZ_RSC_PAPERSIZE_DIRECTION_LEF;
                        break;
                }

                return String.Format(ApplicationStrings.PaperSize_DisplayFormat_lbl, DisplayName, paperDirection);
            }
        }

        public string DisplayCommentWithDirection
        {
            // Same rules as DisplayNameWithDirection, applied to DisplayComment.
            get
            {
                // 自作サイズの場合は、向きを示す情報を表示しない。
                if (this.nPaperSizeType == 1)
                {
                    return DisplayComment;
                }

                String paperDirection = "";

                switch (this.Direction)
                {
                    case XYZ_RSC_PAPERSIZE_DIRECTION.SEF:
                        paperDirection = EnumStrings.XYZ_RSC_PAPERSIZE_DIRECTION_SEF;
                        break;
                    case XYZ_RSC_PAPERSIZE_DIRECTION.LEF:
                        paperDirection = EnumStrings.XYZ_RSC_PAPERSIZE_DIRECTION_LEF;
                        break;
                }

                return String.Format(ApplicationStrings.PaperSize_DisplayFormat_lbl, DisplayComment, paperDirection);
            }
        }

        #endregion
    }
}
