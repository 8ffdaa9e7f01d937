/*
 * Code-behind for a properties view that caps the lengths of the profile name and the comment, and
 * attaches a character filter to the name box.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class RgbInputPropertiesUIView
    {
        public RgbInputPropertiesUIView()
        {
            InitializeComponent();
            ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            var textInputFilter = new TextInputFilter();
            textInputFilter.ProhibitWinDefaultChars();
            textInputFilter.AddTextChangedEventHander(ProfileName);
            CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
