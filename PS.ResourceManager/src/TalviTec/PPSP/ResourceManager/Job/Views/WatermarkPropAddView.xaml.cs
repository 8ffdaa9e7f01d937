/*
 * Watermark add-property view that declares no members of its own and relies entirely on
 * JobResAddCommonWithTempView.
 */
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class WatermarkPropAddView : JobResAddCommonWithTempView
    {
        /// <summary>
        /// constructor
        /// </summary>
        public WatermarkPropAddView()
        {
        }

    }
}
