/*
 * Code-behind for the comment view, which caps its text at 255 characters and attaches a text
 * filter.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class Comment : UserControl, IJobProperty
    {
        public Comment()
        {
            this.InitializeComponent();
            this.CText.MaxLength = 255;

            // ProhibitWinDefaultChars is not called here, unlike in the name boxes.
            TextInputFilter txtInputFilter = new TextInputFilter();
            txtInputFilter.AddTextChangedEventHander(this.CText);
        }
    }
}
