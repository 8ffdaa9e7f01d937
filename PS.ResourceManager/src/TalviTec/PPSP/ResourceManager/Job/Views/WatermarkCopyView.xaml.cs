/*
 * Watermark copy screen type that adds nothing to JobResCopyCommonView and takes all its behaviour
 * from it.
 */
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class WatermarkCopyView : JobResCopyCommonView
    {
        /// <summary>
        /// constructor
        /// </summary>
        public WatermarkCopyView()
        {
        }
    }
}
