/*
 * Holds the detailed attributes of one form job and fills part of them from a property dictionary.
 * The attributes include ids, names, paper size, page count, file type and size, owner, status and
 * colour type. The constructor walks the dictionary's key-value entries and unboxes each known key
 * into its property. Other properties, such as FormId, FormFolderName and the string date fields,
 * stay at their defaults for callers to set. FormListModel attaches an empty instance to each
 * FormItemModel and then sets FormId on it.
 */
namespace VELDEVAN.ResourceManager.Job.Models
{
    using VELDEVAN.Framework.Models;
    using VELDEVAN.PrintService;
    using System;

    /// <summary>
    /// Formフォーム情報アイテムの定義
    /// </summary>
    public class FormInfoItemModel : ItemModel
    {
        #region [ Item Define ]
        public uint FormId { get; set; }
        public string FormName { get; set; }
        public string FormFolderName { get; set; }
        public uint FormJobId { get; set; }
        public string FormJobName { get; set; }
        public string FormCheckIcon { get; set; }
        public uint FormJobDataId { get; set; }
        public int FormIconList { get; set; }
        public uint FormPaperSize { get; set; }
        public uint FormPageNum { get; set; }
        public ushort FormPageCopy { get; set; }
        public string FormOwner { get; set; }
        public uint FormFileType { get; set; }
        public DateTime FormInputDateTimeValue { get; set; }
        public string FormInputDateTime { get; set; }
        public DateTime FormOutputDateValue { get; set; }
        public string FormOutputDate { get; set; }
        public uint FormDataType { get; set; }
        public uint FormRipType { get; set; }
        public ulong FormFileSize { get; set; }
        public string FormApplication { get; set; }
        public uint FormStatus { get; set; }
        public string FormAccount { get; set; }
        public ushort FormInputProtocol { get; set; }
        public string FormInputProtocolStr { get; set; }
        public int FormRipData { get; set; }
        public uint FormColorType { get; set; }
        #endregion

        public enum COLOR_TYPE
        {
            FULLCOLOR = 0,
            GLAYSCALE = 1,
        }

        public enum FILE_TYPE
        {
            PS = 0,
            PDF = 1,
        }

        public enum JOB_STATUS
        {
            HOLD = 0,
            ERROR = 1,
        }

        public enum RIP_DATA
        {
            NONE = 0,
            EXIST = 1,
        }

        public FormInfoItemModel(PropDict props)
        {
            // props itself must not be null, because its item list is read directly; a null list
            // leaves every property at its default.
            if (props.item == null)
            {
                return;
            }
            foreach (var propitem in props.item)
            {
                // Keys match exactly and case-sensitively; unknown keys are ignored, and a
                // repeated key overwrites the earlier value.
                switch (propitem.key)
                {
                    case "FormName":
                        this.FormName = (string)propitem.val;
                        break;
                    case "FormJobId":
                        // Each cast unboxes, so the stored value must be exactly the property's
                        // type. A boxed int under FormJobId throws InvalidCastException instead of
                        // converting, and a null value for any numeric or date key throws.
                        this.FormJobId = (uint)propitem.val;
                        break;
                    case "FormJobName":
                        this.FormJobName = (string)propitem.val;
                        break;
                    case "FormJobDataId":
                        this.FormJobDataId = (uint)propitem.val;
                        break;
                    case "FormPaperSize":
                        this.FormPaperSize = (uint)propitem.val;
                        break;
                    case "FormPageNum":
                        this.FormPageNum = (uint)propitem.val;
                        break;
                    case "FormOwner":
                        this.FormOwner = (string)propitem.val;
                        break;
                    case "FormFileType":
                        this.FormFileType = (uint)propitem.val;
                        break;
                    case "FormInputDateTimeValue":
                        // Only the DateTime value is read here; the string property
                        // FormInputDateTime stays null.
                        this.FormInputDateTimeValue = (DateTime)propitem.val;
                        break;
                    case "FormFileSize":
                        // FormFileSize is ulong, so its entry must be a boxed ulong; a boxed uint
                        // or long fails to unbox.
                        this.FormFileSize = (ulong)propitem.val;
                        break;
                    case "FormApplication":
                        this.FormApplication = (string)propitem.val;
                        break;
                    case "FormStatus":
                        this.FormStatus = (uint)propitem.val;
                        break;
                    case "FormAccount":
                        this.FormAccount = (string)propitem.val;
                        break;
                    case "FormRipData":
                        // FormRipData is an int while most numbers here are uint, so its entry
                        // must be a boxed int.
                        this.FormRipData = (int)propitem.val;
                        break;
                    case "FormColorType":
                        this.FormColorType = (uint)propitem.val;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
