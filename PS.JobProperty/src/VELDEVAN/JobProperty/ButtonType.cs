namespace VELDEVAN.JobProperty
{
	/// <summary>
	/// Button type
	/// </summary>
	public enum ButtonType
	{
		/// <summary>
		/// Medeia 02: Technical Button
		/// </summary>
		Technical,

		/// <summary>
		/// Medeia 03: Additional Button
		/// </summary>
		Additional,

		// The dialog buttons the factories combine: OK, Cancel and Revert (reset) are the frame's
		// own buttons; Details has no place in the frame and takes a bit above them.
		OK = Framework.Views.DialogViewButton.OK_BTN,
		Cancel = Framework.Views.DialogViewButton.CANCEL_BTN,
		Revert = Framework.Views.DialogViewButton.RESET_BTN,
		Details = 0x80000,
	}
}
