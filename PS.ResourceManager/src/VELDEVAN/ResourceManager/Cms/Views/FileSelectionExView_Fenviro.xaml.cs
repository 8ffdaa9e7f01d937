/*
 * Sets up the profile name and comment text boxes with maximum lengths and TextInputFilter
 * handlers, the same way FileSelectionExUIView does.
 */
using VELDEVAN.Framework;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class FileSelectionExView_Fenviro : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public FileSelectionExView_Fenviro()
        {
            InitializeComponent();
            ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter filter_prrofile = new TextInputFilter();
            // ProhibitWinDefaultChars is applied to the name filter before it is hooked to
            // ProfileName.
            filter_prrofile.ProhibitWinDefaultChars();
            filter_prrofile.AddTextChangedEventHander(ProfileName);

            // The comment length limit comes from InputFilter, not TextInputFilter.
            CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            TextInputFilter filter_comment = new TextInputFilter();
            // The comment filter gets no ProhibitWinDefaultChars call.
            filter_comment.AddTextChangedEventHander(CommentTextBox);
        }
    }
}
