using System.Windows.Controls.Primitives;

namespace VELDEVAN.Framework.Views
{
	/// <summary>
	/// The frame PopoverFactory shows in a popup: a title, the content and an arrow on the side
	/// that points at the parent element.
	/// </summary>
	public partial class PopoverView : VELDEVAN.Controls.UserControl
	{
		public PopoverView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The popup that holds this view.
		/// </summary>
		public Popup ParentPopup { get; set; }
	}
}
