/*
 * Represents one form resource in the job-resource list and builds itself from a property
 * dictionary. The constructor unboxes the known keys into the shared list fields (name, comment
 * and numeric date) and into the form-specific ones. It parses a nested dictionary into FormInfo
 * and finally copies the name and comment into the display fields.
 */
namespace VELDEVAN.ResourceManager.Job.Models
{
    using VELDEVAN.PrintService;
    using VELDEVAN.ResourceManager.Job.ViewModels;
    using System;

    /// <summary>
    /// Formフォームリソースアイテムの定義
    /// </summary>
    public class FormItemModel : JobResourceItemModel
    {
        /// <summary>
        /// エラー種別
        /// </summary>
        public enum FORM_ERROR_ID
        {
            JOB_RESOURCE_ALREADY = 7080,
            INPUT_JOB_RESOURCE_NAME = 7081,
            NOT_SELECT_FILE = 7082,
            NOT_SELECT_TEMPLATE = 7083,
        }

        #region [ Item Define ]
        public String PrtOptTemplateName { get; set; }
        public String FormFileName { get; set; }
        public String FormFileSufix { get; set; }
        public FormInfoItemModel FormInfo { get; set; }
        public bool FormSecurePrint { get; set; }

        private ResThumbImageViewModel _FormThumbNailBitMapImage;
        /// <summary>
        /// サムネイル用BitMapImage
        /// </summary>
        public ResThumbImageViewModel FormThumbNailBitMapImage
        {
            get { return _FormThumbNailBitMapImage; }
            set { _FormThumbNailBitMapImage = value; }
        }
        #endregion

        public FormItemModel(PropDict props)
        {
            // A null item list returns before DisplayName and DisplayComment are assigned, so they
            // keep their defaults.
            if (props.item == null)
            {
                return;
            }
            foreach (var propitem in props.item)
            {
                switch (propitem.key)
                {
                    case "JobRecListName":
                        this.JobRecListName = (string)propitem.val;
                        break;
                    case "JobRecListComment":
                        this.JobRecListComment = (string)propitem.val;
                        break;
                    case "JobRecListDateTimeValue":
                        // The date must arrive as a boxed int; any other numeric type throws on
                        // unboxing.
                        this.JobRecListDateTimeValue = (int)propitem.val;
                        break;
                    case "PrtOptTemplateName":
                        this.PrtOptTemplateName = (string)propitem.val;
                        break;
                    case "FormFileName":
                        this.FormFileName = (string)propitem.val;
                        break;
                    case "FormSecurePrint":
                        this.FormSecurePrint = (bool)propitem.val;
                        break;
                    case "FormInfo":
                        // The value must itself be a PropDict; FormInfoItemModel parses its
                        // entries and ignores any keys it does not know.
                        FormInfoItemModel FormInfoProp = new FormInfoItemModel((PropDict)propitem.val);
                        this.FormInfo = FormInfoProp;
                        break;
                    default:
                        break;
                }
            }

            // These are set after the loop so the display fields reflect the final values,
            // whatever order the keys came in.
            DisplayName = JobRecListName;
            DisplayComment = JobRecListComment;
        }
    }
}
