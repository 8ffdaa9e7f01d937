/*
 * A watermark edit form reusing the common edit view unchanged.
 */
namespace VELDEVAN.ResourceManager.Job.Views
{
	public class WatermarkPropEditView : JobResEditCommonWithTempView
	{
		public WatermarkPropEditView()
			: base()
		{
		}
	}
}
