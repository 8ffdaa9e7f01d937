/*
 * Caps the lengths of the profile name and comment boxes, and attaches one filter that rejects
 * Windows default prohibited characters to both.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class DeviceLinkAdjustSaveUIView : VELDEVAN.Controls.UserControl
    {
        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceLinkAdjustSaveUIView()
        {
            InitializeComponent();

            // The name limit comes from TextInputFilter, while the comment limit comes from
            // InputFilter.
            ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter tbFilter = new TextInputFilter();
            tbFilter.ProhibitWinDefaultChars();
            tbFilter.AddTextChangedEventHander(ProfileName);

            Comment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            // Reusing the same filter means the comment rejects the same characters as the name.
            tbFilter.AddTextChangedEventHander(Comment);
        }
        #endregion
    }
}
