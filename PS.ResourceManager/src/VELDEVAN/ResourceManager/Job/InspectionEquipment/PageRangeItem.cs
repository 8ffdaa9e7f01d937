/*
 * Holds one page range as text (Value), numeric bounds (Min and Max) and a Mode that starts as
 * RANGE_PAGE. PageRangeComparer orders ranges by Min, breaking ties by Max.
 */
namespace VELDEVAN.ResourceManager.Job.InspectionEquipment
{
    using System.Collections.Generic;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.Services;

    public class PageRangeItem : ItemModel
    {
        public PageRangeItem()
        {
            this.Mode = CommonInfoEnum.COMM_PAGE_RANGE.RANGE_PAGE;
        }

        public string Value { get; set; }

        public int Max { get; set; }

        public int Min { get; set; }

        public CommonInfoEnum.COMM_PAGE_RANGE Mode { get; set; }
    }

    public class PageRangeComparer : IComparer<PageRangeItem>
    {
        public int Compare(PageRangeItem x, PageRangeItem y)
        {
            // Example: ranges with Min 3, Max 5 and Min 3, Max 4 tie on Min, so Max decides and
            // the 3–4 range sorts first.
            int r = x.Min.CompareTo(y.Min);
            if (r == 0)
            {
                r = x.Max.CompareTo(y.Max);
            }

            return r;
        }
    }
}
