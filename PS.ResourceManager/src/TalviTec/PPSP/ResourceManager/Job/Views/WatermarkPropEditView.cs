/*
 * Watermark edit-property view relying entirely on JobResEditCommonWithTempView.
 */
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class WatermarkPropEditView : JobResEditCommonWithTempView
    {
        public WatermarkPropEditView()
        {
        }

    }
}
