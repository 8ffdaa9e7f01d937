/*
 * Holds the page, report, report-page and rotation numbers of one inspection report entry, read
 * from a property dictionary in the constructor.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    public class InspectionReportItemModel : ItemModel
    {
        public uint PageNo { get; set; }
        public uint ReportNo { get; set; }
        public uint ReportPageNo { get; set; }
        public uint Rotate { get; set; }

        /// <summary>
        /// Only the keys PageNo, ReportNo, ReportPageNo and Rotate are read; other keys are ignored
        /// and missing ones leave 0. Values are unboxed with (uint), so a boxed int or any other
        /// type throws InvalidCastException instead of being converted.
        /// </summary>
        public InspectionReportItemModel(PropDict props)
        {
            // 全て表示候補で
            if (props.item == null)
            {
                return;
            }
            foreach (PropKeyValue kv in props.item)
            {
                switch (kv.key)
                {
                    case "PageNo":
                        PageNo = (uint)kv.val;
                        break;
                    case "ReportNo":
                        ReportNo = (uint)kv.val;
                        break;
                    case "ReportPageNo":
                        ReportPageNo = (uint)kv.val;
                        break;
                    case "Rotate":
                        Rotate = (uint)kv.val;
                        break;
                }
            }
        }
    }
}
