using VELDEVAN.JobProperty.Models;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
	/// <summary>
	/// View model interface for special pages and layout
	/// </summary>
	public interface ISpecialPagesAndLayoutViewModel
	{
		/// <summary>
		///  Job properties model
		/// </summary>
		JobPropsBaseModel Model { get; }

		/// <summary>
		/// Selecting layout 
		/// </summary>
		int SelectedLayout { get; }

		/// <summary>
		/// check whether the relevant item can be editable
		/// </summary>
		/// <param name="selectedLayout">selected layout</param>
		/// <returns>false:non editable true:editable</returns>
		 bool IsEditable(int selectedLayout);
	}
}
