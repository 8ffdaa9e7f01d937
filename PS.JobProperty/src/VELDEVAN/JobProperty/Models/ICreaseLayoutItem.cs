using System.Windows;

namespace VELDEVAN.JobProperty.Models
{
	/// <summary>
	/// Crease layout item interface
	/// </summary>
	public interface ICreaseLayoutItem
	{
		/// <summary>
		/// Preview rect
		/// </summary>
		Rect PreviewRect { get; set; }
	}
}
