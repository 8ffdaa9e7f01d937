/*
 * Chart title subclass adding no members of its own.
 */
namespace VELDEVAN.Controls
{
    public class Title : System.Windows.Forms.DataVisualization.Charting.Title
    {
    }
}
