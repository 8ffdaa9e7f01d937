using System.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
	/// <summary>
	/// Touch watermark list. It creates and owns its model and view model and gives the view
	/// model to both vm and DataContext.
	/// </summary>
	public class WatermarkTouchView : SettingCommonTouchView
	{
		#region private

		private WatermarkModel _waterModel;
		private WatermarkVM _waterVM;

		#endregion private

		public WatermarkTouchView()
		{
			_waterModel = new WatermarkModel();
			_waterVM = new WatermarkVM(_waterModel);
			vm = _waterVM;
			this.DataContext = _waterVM;
		}

		/// <summary>
		/// Scrolls the selected record into view using the first column. It does nothing while
		/// there is no selection.
		/// </summary>
		public void ScrollSelectView()
		{
			var column = this.dgRecList.Columns[0];
			if (_waterModel.JobRscListSelect != null)
			{
				this.dgRecList.ScrollIntoView(_waterModel.JobRscListSelect, column);
			}
		}
	}
}
