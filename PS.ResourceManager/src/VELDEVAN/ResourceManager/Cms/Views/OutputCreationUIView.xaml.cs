/*
 * Prepares the output-creation UI control; InitializeComponent must run first so that ProfileName
 * and CommentTextBox exist before their MaxLength is set and a TextInputFilter is attached to
 * each.
 */
using VELDEVAN.Framework;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class OutputCreationUIView : VELDEVAN.Controls.UserControl
    {
        public OutputCreationUIView()
        {
            this.InitializeComponent();
            this.ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            var nameFilter = new TextInputFilter();
            // Name input is restricted by ProhibitWinDefaultChars; comment input is not.
            nameFilter.ProhibitWinDefaultChars();
            nameFilter.AddTextChangedEventHander(this.ProfileName);

            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            var commentFilter = new TextInputFilter();
            commentFilter.AddTextChangedEventHander(this.CommentTextBox);
        }

    }
}
