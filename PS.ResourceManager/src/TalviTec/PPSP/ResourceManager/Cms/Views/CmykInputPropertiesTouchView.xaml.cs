/*
 * Builds a WPF user control from its XAML, then caps the length of its ProfileName and
 * CommentTextBox fields and filters characters typed into ProfileName.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CmykInputPropertiesTouchView : TalviTec.PPSP.Controls.UserControl
    {
        public CmykInputPropertiesTouchView()
        {
            // Must run before the lines below, because ProfileName and CommentTextBox are created
            // here and would still be null.
            InitializeComponent();

            this.ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter inputfilter = new TextInputFilter();
            inputfilter.ProhibitWinDefaultChars();
            // The filter's prohibited set is chosen before it is hooked to ProfileName's text
            // changes.
            inputfilter.AddTextChangedEventHander(this.ProfileName);
            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
