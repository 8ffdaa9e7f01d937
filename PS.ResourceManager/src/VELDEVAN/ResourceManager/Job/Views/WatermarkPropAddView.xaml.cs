/*
 * A watermark add form reusing the common add view unchanged.
 */
namespace VELDEVAN.ResourceManager.Job.Views
{
	public class WatermarkPropAddView : JobResAddCommonWithTempView
	{
		public WatermarkPropAddView()
			: base()
		{
		}
	}
}
