/*
 * Sets up the print cover page view: the comment box is capped at 512 characters and registered
 * with a text input filter.
 */
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class PrintCoverPage : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public PrintCoverPage()
        {
            this.InitializeComponent();

            this.CommentTextBox.MaxLength = 512;
            TextInputFilter textInputFilter = new TextInputFilter();
            textInputFilter.AddTextChangedEventHander(this.CommentTextBox);
        }
    }
}
