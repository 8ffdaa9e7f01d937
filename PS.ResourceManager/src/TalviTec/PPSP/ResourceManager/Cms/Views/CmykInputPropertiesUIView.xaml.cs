/*
 * Loads this WPF user control's XAML, then limits ProfileName and CommentTextBox lengths and
 * strips disallowed characters from ProfileName as it changes.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CmykInputPropertiesUIView : TalviTec.PPSP.Controls.UserControl
    {
        public CmykInputPropertiesUIView()
        {
            // Creates the named text boxes used below, so it has to come first.
            InitializeComponent();

            this.ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter inputfilter = new TextInputFilter();
            inputfilter.ProhibitWinDefaultChars();
            // Attached only after ProhibitWinDefaultChars so the filter already knows what to
            // remove.
            inputfilter.AddTextChangedEventHander(this.ProfileName);
            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
