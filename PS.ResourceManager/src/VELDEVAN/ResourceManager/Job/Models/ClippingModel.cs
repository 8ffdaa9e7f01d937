/*
 * Plain holder for a rectangle's origin and size as signed integers, with no behaviour.
 */
using VELDEVAN.Framework.Models;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class ClippingModel
    {
        public int X { get; set; }
        public int Y { get; set; }

        public int Height { get; set; }
        public int Width { get; set; }
    }
}
