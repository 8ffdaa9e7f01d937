/*
 * Gives a variant output-creation control the same setup: once the XAML is loaded, ProfileName and
 * CommentTextBox get length caps, and each gets its own TextInputFilter hooked to its text
 * changes.
 */
using VELDEVAN.Framework;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class OutputCreationTouchView_Fenviro : VELDEVAN.Controls.UserControl
    {
        public OutputCreationTouchView_Fenviro()
        {
            this.InitializeComponent();
            this.ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            var nameFilter = new TextInputFilter();
            nameFilter.ProhibitWinDefaultChars();
            nameFilter.AddTextChangedEventHander(this.ProfileName);

            // The comment limit comes from InputFilter, not TextInputFilter.
            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            var commentFilter = new TextInputFilter();
            commentFilter.AddTextChangedEventHander(this.CommentTextBox);
        }

    }
}
