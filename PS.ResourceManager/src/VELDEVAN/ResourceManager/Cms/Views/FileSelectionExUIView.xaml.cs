/*
 * Sets up the profile name and comment text boxes with maximum lengths and TextInputFilter
 * handlers on text changes.
 */
using VELDEVAN.Framework;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class FileSelectionExUIView : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public FileSelectionExUIView()
        {
            InitializeComponent();

            // The name limit comes from TextInputFilter, while the comment limit below comes from
            // InputFilter.
            ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter filter_prrofile = new TextInputFilter();
            // Only the name filter calls ProhibitWinDefaultChars before it is attached to the text
            // box.
            filter_prrofile.ProhibitWinDefaultChars();
            filter_prrofile.AddTextChangedEventHander(ProfileName);

            CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            TextInputFilter filter_comment = new TextInputFilter();
            // The comment filter is attached without ProhibitWinDefaultChars, so only the length
            // limit set above applies to its characters here.
            filter_comment.AddTextChangedEventHander(CommentTextBox);
        }

    }
}
