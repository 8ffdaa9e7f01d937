/*
 * Turns one resource-file entry from the print service's property dictionary into a list row, and
 * provides display text for its type, size, paper size and modification time. The constructor
 * reads each key/value pair in order, copies the keys it knows into properties and ignores the
 * rest. The parameterless constructor leaves every property at its default. The paper size is kept
 * only when the raw file type string is exactly "FRM" at the moment the FormSize key is read.
 */
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.PrintService;
using System;
using System.Text;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class LCDSListItemModel : JobResourceItemModel
    {
        #region FILETYPE
        /// <summary>
        /// Names are matched against the service's FileType string by Enum.TryParse, so the
        /// spelling must match exactly; NONE is the value left when nothing matches.
        /// </summary>
        public enum FILETYPE
        {
            NONE,
            FNT,
            FRM,
            IMG,
            LGO,
            TIL,
            JDL,
            PDE,
            CME,
            TST,
            SYS,
            JSL,
            FSL
        }
        /// <summary>
        /// specified in gAppFileDef.au16UserFormSize
        /// </summary>
        public enum LCDS_FRM_PAPER_SIZE
        {
            NONE,
            A4,
            FXA4,
            A3,
            B4,
            B5,
            LETTER,
            LP,
            FLEX
        }
        /// <summary>
        /// ファイルタイプ
        /// </summary>
        public FILETYPE FileType { get; set; }
        /// <summary>
        /// Keeps the raw FileType string as received, so a type that does not parse into FILETYPE
        /// still has text to show and still drives the FormSize check.
        /// </summary>
        public string DisplayFileType { get; set; }
        /// <summary>
        /// ファイルサイズ (KB)
        /// </summary>
        public uint FileSize { get; set; }
        /// <summary>
        /// ファイルサイズ 表示用
        /// </summary>
        public string FileSizeText
        {
            // Formatted on every read from the current preference, so the text follows preference
            // changes without resetting FileSize.
            get { return Framework.InternationalPreference.Current.convertFileSize(FileSize); }
        }
        /// <summary>
        /// LCDS_FRM_PAPER_SIZE
        /// <para/>FormSizeで有効値が設定されているのはFRMファイルタイプのみ
        /// </summary>
        [Foundation.Attrs.DefaultValue(1)]
        public int FormSize { get; set; }
        /// <summary>
        /// LCDS_FRM_PAPER_SIZE OnEnumToString
        /// <para/>FormSize表示用
        /// </summary>
        [Foundation.Attrs.DefaultValue(nameof(LCDS_FRM_PAPER_SIZE.A4))]
        public string FormSizeText { get; set; }
        /// <summary>
        /// フォームの印刷面
        /// <para>  0:表面
        /// <para>  1:裏面
        /// </summary>
        [Foundation.Attrs.DefaultValue(1)]
        public uint PrintFace { get; set; }
        public DateTime FileModifiedDate { get; set; }
        /// <summary>
        /// ファイルの更新日時
        /// </summary>
        public string FileModifiedDateText
        {
            // ToLocalTime treats a value whose Kind is Unspecified as UTC, so the service's time
            // is shifted to the local zone before formatting.
            get { return Framework.InternationalPreference.Current.ConvertShortDateTimeString(FileModifiedDate.ToLocalTime()); }
        }
        #endregion

        public LCDSListItemModel(PropDict props)
        {
            // With no entries, every property keeps its default value.
            if (props.item == null)
            {
                return;
            }
            foreach (PropKeyValue item in props.item)
            {
                switch (item.key)
                {
                    case "JobRecListName":
                        DisplayName = (string)item.val;
                        JobRecListName = (string)item.val;
                        break;
                    case "FileType":
                        DisplayFileType = (string)item.val;
                        FILETYPE fileType = FILETYPE.NONE;
                        // "FRM" gives FILETYPE.FRM, while an unknown string such as "XYZ" fails
                        // and leaves FileType unchanged, which is NONE on a new item.
                        if (Enum.TryParse((string)item.val, out fileType))
                            FileType = fileType;
                        break;
                    case "FileSize":
                        // Accepts any convertible number or numeric string; a negative or
                        // too-large value throws OverflowException.
                        FileSize = Convert.ToUInt32(item.val);
                        break;
                    case "JobRecListDateTimeValue":
                        // Direct unboxing, so the value must be a boxed int; any other boxed type
                        // throws InvalidCastException.
                        JobRecListDateTimeValue = (int)item.val;
                        break;
                    case "FormSize":
                        // Depends on key order: FileType must come before FormSize in props.item.
                        // If FormSize comes first, DisplayFileType is still null and the size is
                        // stored as 0.
                        if (DisplayFileType == "FRM")
                        {
                            FormSize = (int)item.val;
                            // A boxed int can be unboxed straight to this int-based enum; for
                            // example, 1 becomes A4.
                            FormSizeText = EnumUtility.GetString((LCDS_FRM_PAPER_SIZE)item.val);
                        }
                        else
                        {
                            FormSize = 0;
                            FormSizeText = string.Empty;
                        }
                        break;
                    case "FileModifiedDate":
                        FileModifiedDate = (DateTime)item.val;
                        break;
                    default:
                        break;
                }
            }
        }

        public LCDSListItemModel()
        {

        }
    }
}
