using VELDEVAN.Framework.Printer.Models;

namespace VELDEVAN.JobProperty.Models
{
	/// <summary>
	/// Odd-shaped media model interface
	/// </summary>
	public interface ICustomMediaModel
	{
		/// <summary>
		/// Get custom media parameter
		/// </summary>
		/// <typeparam name="T">value type</typeparam>
		/// <param name="key">parameter name</param>
		/// <returns>value</returns>
		T GetParameter<T>(string key);

		/// <summary>
		/// Set custom media parameter
		/// </summary>
		/// <typeparam name="T">value type</typeparam>
		/// <param name="key">parameter name</param>
		/// <param name="val">value</param>
		void SetParameter<T>(string key, T val);

		/// <summary>
		/// Get definition information of printer's standard media name (PaperSizeListModel) retention
		/// </summary>
		PaperSizeListModel GetPaperSizeListModel();
	}
}
