using System.Collections.Generic;

namespace VELDEVAN.Services.Mocks
{
    /// <summary>
    /// One sheet side of an imposition template of the mock: its size and the page slots on it.
    /// </summary>
    public class PhysicalItemSetting
    {
        public int PageNo { get; set; }
        public int Side { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public IEnumerable<LogicalItemSetting> LogicalItemArray { get; set; }
    }

    /// <summary>
    /// One page slot of an imposition template of the mock: where the page goes on the sheet, its
    /// image and clip rectangles, offset and angle.
    /// </summary>
    public class LogicalItemSetting
    {
        public int Type { get; set; }
        public int PartsType { get; set; }
        public int PageNo { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int ImageX { get; set; }
        public int ImageY { get; set; }
        public int ImageWidth { get; set; }
        public int ImageHeight { get; set; }
        public int Position { get; set; }
        public int ClipX { get; set; }
        public int ClipY { get; set; }
        public int ClipWidth { get; set; }
        public int ClipHeight { get; set; }
        public int OffsetX { get; set; }
        public int OffsetY { get; set; }
        public int Angle { get; set; }
    }
}
