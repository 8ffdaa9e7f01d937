/*
 * Holds one custom imposition entry, built from a property dictionary returned by the job service.
 * The constructor copies only the recognised keys into the base list fields and the numeric
 * imposition settings, then mirrors the name and comment into the display fields. The nested enums
 * give names to error codes, settings item identifiers and binding or direction values, but the
 * integer properties here store raw numbers and are not converted to these enums.
 */
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.Models
{
    public class CustomImpositionListItemModel : JobResourceItemModel
    {
        public enum IMPOSITION_ERROR_ID
        {
            /// <summary>
            /// JOB_RESOURCE_ALREADY is fixed at 7080, so INPUT_JOB_RESOURCE_NAME takes the next
            /// value, 7081.
            /// </summary>
            JOB_RESOURCE_ALREADY = 7080,
            INPUT_JOB_RESOURCE_NAME
        }

        public enum CUSTOMIMPOSER_ITEM_ID
        {
            BookBind,
            FixedForm,
            SheetDirection,
            BindOrientation,
            PageNumber,
            RepeatSetting,
            RepeatRange
        }

        public enum BOOKBIND_TYPE_ID
        {
            Saddle_Stitching,
            Side_Stitching,
            Repeat,
            Custom_Binding,
            Nup,
            Cut_Stack,
            Custom_Layout,
            Catalogue_Pringtin,
            Normal_Layout,
            Free_Imposition_Layout
        }

        public enum CUSTOMIMPOSER_BINDORIENTATIONTYPE
        {
            SADDLE_STITCH_LB,
            SADDLE_STITCH_RB
        }

        public enum CUSTOMIMPOSER_SHEETDIRECTIONTYPE
        {
            SADDLE_STITCH_LB,
            SADDLE_STITCH_RB
        }

        /// <summary>
        /// The constructor never sets this property or the other template, repeat and size
        /// properties below, so they stay at their defaults until assigned elsewhere.
        /// </summary>
        public string CustomImpositionName { get; set; }

        public bool HasCustomImposerTemplate { get; set; }

        public bool IsTemplateRepeat { get; set; }

        public int RepeatPageRange { get; set; }

        public int nBookBind { get; set; }

        public int nFixedForm { get; set; }

        public int SizeWidth { get; set; }

        public int SizeHeight { get; set; }

        public int nSheetDirection { get; set; }

        public int nBindOrientation { get; set; }

        public int nPageNumber { get; set; }

        public CustomImpositionListItemModel(PropDict props)
        {
            // When there are no items the method returns at once, so DisplayName and
            // DisplayComment are left unset as well.
            if (props.item == null)
            {
                return;
            }
            PropKeyValue[] item = props.item;
            foreach (PropKeyValue propKeyValue in item)
            {
                // Keys not named here are ignored. If a key appears twice, the later value wins.
                // Each value is unboxed with an explicit cast, so a value of any other runtime
                // type throws InvalidCastException.
                switch (propKeyValue.key)
                {
                    case "JobRecListName":
                        base.JobRecListName = (string)propKeyValue.val;
                        break;
                    case "JobRecListComment":
                        base.JobRecListComment = (string)propKeyValue.val;
                        break;
                    case "JobRecListDateTimeValue":
                        base.JobRecListDateTimeValue = (int)propKeyValue.val;
                        break;
                    case "BookBind":
                        nBookBind = (int)propKeyValue.val;
                        break;
                    case "FixedForm":
                        nFixedForm = (int)propKeyValue.val;
                        break;
                    case "SheetDirection":
                        nSheetDirection = (int)propKeyValue.val;
                        break;
                    case "BindOrientation":
                        nBindOrientation = (int)propKeyValue.val;
                        break;
                    case "PageNumber":
                        nPageNumber = (int)propKeyValue.val;
                        break;
                }
            }
            // This runs after the loop so the display fields show the final name and comment, even
            // when those keys come after the others.
            base.DisplayName = base.JobRecListName;
            base.DisplayComment = base.JobRecListComment;
        }
    }
}
