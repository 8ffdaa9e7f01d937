/*
 * Code-behind for a color replace copy form. After the XAML is built, it limits the profile name
 * by byte length and attaches a filter that rejects the Windows default prohibited characters. It
 * also limits the comment box by letter count.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Common.Constants;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Color replace setting copy view
    /// </summary>
    public partial class ColorReplaceCopyView : TalviTec.PPSP.Controls.UserControl
    {
        #region Constructors

        /// <summary>
        /// Constructor of Color Replace Copy View
        /// </summary>
        public ColorReplaceCopyView()
        {
            // Required to initialize variables
            InitializeComponent();

            // The limit is counted in bytes, not characters, which matches the byte-based filter
            // attached on the next lines.
            this.ProfileName.MaxByteLength = 48;
            ByteInputFilter fileNameFilter = new ByteInputFilter();
            fileNameFilter.ProhibitWinDefaultChars();
            fileNameFilter.AddTextChangedEventHander(this.ProfileName);

            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        #endregion
    }
}
