/*
 * Code-behind for a properties view that caps the lengths of the profile name and the comment, and
 * attaches a character filter to the name box.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class RgbInputPropertiesTouchView
    {
        public RgbInputPropertiesTouchView()
        {
            InitializeComponent();
            ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            // The filter is built separately for this view and hooked to the ProfileName
            // TextChanged event, so it acts only on that box.
            var textInputFilter = new TextInputFilter();
            textInputFilter.ProhibitWinDefaultChars();
            textInputFilter.AddTextChangedEventHander(ProfileName);
            // The comment limit is taken from InputFilter, while the name limit comes from
            // TextInputFilter.
            CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
