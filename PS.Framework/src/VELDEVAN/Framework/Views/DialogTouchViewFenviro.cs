namespace VELDEVAN.Framework.Views
{
	/// <summary>
	/// Touch dialog frame of the Ninth theme: the touch frame, which the theme's styles dress.
	/// </summary>
	public class DialogTouchViewFenviro : DialogTouchView
	{
		public DialogTouchViewFenviro(int buttons)
			: base(buttons)
		{
		}
	}
}
