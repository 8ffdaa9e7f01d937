/*
 * Code-behind for a color replace property form that limits the profile name length, filters that
 * name as it changes, and limits the comment length.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class ColorReplacePropView : TalviTec.PPSP.Controls.UserControl
    {
        #region Constructors

        public ColorReplacePropView()
        {
            // Required to initialize variables
            InitializeComponent();

            this.ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            // Unlike the copy view, this filter counts characters rather than bytes, in line with
            // the MaxLength set on the same box.
            TextInputFilter filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.ProfileName);

            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
        #endregion
    }
}
