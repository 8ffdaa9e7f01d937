/*
 * Caps the profile name and comment box lengths, and attaches a character filter that rejects
 * Windows default prohibited characters to the name box only.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class DeviceLinkAdjustSaveView_Fenviro : VELDEVAN.Controls.UserControl
    {
        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceLinkAdjustSaveView_Fenviro()
        {
            InitializeComponent();

            ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter tbFilter = new TextInputFilter();
            tbFilter.ProhibitWinDefaultChars();
            tbFilter.AddTextChangedEventHander(ProfileName);

            // The comment box gets only a length cap and no character filter.
            Comment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
        #endregion
    }
}
