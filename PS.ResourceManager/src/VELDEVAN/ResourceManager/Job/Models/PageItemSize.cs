/*
 * Holds a page item's height and width, bounded by ranges chosen from the first device's engine
 * type. The constructor fixes both ranges once. Both SetSize overloads pass the values, with those
 * bounds, to PageItemHelper.RoundOffRange. The angle overload first swaps height and width when
 * the rotation differs by 90 or 270 degrees.
 */
using System;
using System.Linq;

using VELDEVAN.Framework.Printer;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.Services;
using static VELDEVAN.Services.UPRTStructuresEnum;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class PageItemSize
    {
        private SizeRange RangeHeight { get; set; }
        private SizeRange RangeWidth { get; set; }

        public uint Height { get; private set; }
        public uint Width { get; private set; }

        public PageItemSize()
        {
            RangeHeight = new SizeRange();
            RangeWidth = new SizeRange();

            // Reads DeviceInfo.Items[0], so at least one device entry must exist before
            // construction.
            var engine = DeviceInfo.Items[0].EngineType;
            if (engine == UPD_ENGINE.UPD_ENGINE_SMARTPAL2_PLUS ||
                engine == UPD_ENGINE.UPD_ENGINE_SMARTPAL3 ||
                engine == UPD_ENGINE.UPD_ENGINE_INT_DMX ||
                engine == UPD_ENGINE.UPD_ENGINE_INT_DMO)
            {
                // These four engines allow up to 35 × 21.5 inches and all other engines 30.5 ×
                // 19.5; the minimum is 3 inches in both directions.
                RangeHeight.Max = (uint)ConvertUnitUtility.InchToCep(35.0);
                RangeHeight.Min = (uint)ConvertUnitUtility.InchToCep(3.0);
                RangeWidth.Max = (uint)ConvertUnitUtility.InchToCep(21.5);
                RangeWidth.Min = (uint)ConvertUnitUtility.InchToCep(3.0);
            }
            else
            {
                RangeHeight.Max = (uint)ConvertUnitUtility.InchToCep(30.5);
                RangeHeight.Min = (uint)ConvertUnitUtility.InchToCep(3.0);
                RangeWidth.Max = (uint)ConvertUnitUtility.InchToCep(19.5);
                RangeWidth.Min = (uint)ConvertUnitUtility.InchToCep(3.0);
            }
        }

        public void SetSize(uint height, uint width)
        {
            Height = PageItemHelper.RoundOffRange(height, RangeHeight.Min, RangeHeight.Max);
            Width = PageItemHelper.RoundOffRange(width, RangeWidth.Min, RangeWidth.Max);
        }

        public void SetSize(uint height, uint width, uint oldAngle, uint newAngle)
        {
            // Subtracts the smaller angle from the larger one, so the unsigned result never wraps
            // below zero.
            var d = new Func<uint,uint,uint>((a,b) => a > b ?  (a - b) : (b - a))(oldAngle, newAngle);
            var check = new Func<uint, bool>(agl => agl == 90 || agl == 270);
            // Example: 0 to 90, or 270 to 0, gives 90 or 270 and swaps height and width. 90 to 270
            // gives 180 and keeps them as they are.
            var h = check(d) ? width : height;
            var w = check(d) ? height : width;
            SetSize(h, w);
        }

        private class SizeRange
        {
            public uint Max { get; set; }
            public uint Min { get; set; }
        }
    }
}
