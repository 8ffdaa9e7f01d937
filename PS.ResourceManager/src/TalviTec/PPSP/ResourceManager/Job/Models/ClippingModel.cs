/*
 * Holds a rectangle as an integer X and Y position plus height and width.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class ClippingModel
    {
        public int X { get; set;}
        public int Y { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
    }
}
