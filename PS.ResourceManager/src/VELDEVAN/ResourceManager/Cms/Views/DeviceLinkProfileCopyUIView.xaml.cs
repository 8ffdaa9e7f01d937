/*
 * Caps the lengths of the profile-name and comment boxes and hooks a TextInputFilter to each one's
 * text changes; only the name filter calls ProhibitWinDefaultChars.
 */
using VELDEVAN.Framework;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
	public partial class DeviceLinkProfileCopyUIView
	{
		public DeviceLinkProfileCopyUIView()
		{
			// Must run first, since it creates ProfileName and Comment.
			InitializeComponent();

			this.ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
			TextInputFilter profileNameInputFilter = new TextInputFilter();
			profileNameInputFilter.ProhibitWinDefaultChars();
			profileNameInputFilter.AddTextChangedEventHander(this.ProfileName);

			this.Comment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
			TextInputFilter commentInputFilter = new TextInputFilter();
			commentInputFilter.AddTextChangedEventHander(this.Comment);
		}
	}
}
