/*
 * A watermark copy form that reuses the common copy view unchanged.
 */
using System.Windows.Controls;
using VELDEVAN.Framework;
using Telerik.Windows.Controls.GridView;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
	public class WatermarkCopyView : JobResCopyCommonView
	{
		public WatermarkCopyView()
			: base()
		{
		}
	}
}
