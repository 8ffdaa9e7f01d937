/*
 * Sets up a profile-creation control after its XAML loads: it caps the lengths of ProfileName and
 * CommentTextBox and attaches a TextInputFilter to each box's text changes.
 */
using VELDEVAN.Framework;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class OutputCreationTouchView : VELDEVAN.Controls.UserControl
    {
        public OutputCreationTouchView()
        {
            this.InitializeComponent();
            this.ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            var nameFilter = new TextInputFilter();
            // Only the name box gets ProhibitWinDefaultChars; the comment filter below is attached
            // without any extra rule.
            nameFilter.ProhibitWinDefaultChars();
            nameFilter.AddTextChangedEventHander(this.ProfileName);

            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            var commentFilter = new TextInputFilter();
            commentFilter.AddTextChangedEventHander(this.CommentTextBox);
        }

    }
}
