/*
 * Caps the name and comment box lengths and attaches a separate text input filter to each.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class UserTrcPropNameView : UserControl
    {
        public UserTrcPropNameView()
        {
            // Must run first, since it creates Profilename and CommentTextBox for the lines below.
            InitializeComponent();
            Profilename.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

            TextInputFilter filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.Profilename);

            CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            // Unlike the name filter, this one is attached without prohibited-character setup.
            TextInputFilter filterComment = new TextInputFilter();
            filterComment.AddTextChangedEventHander(this.CommentTextBox);
        }
    }
}
