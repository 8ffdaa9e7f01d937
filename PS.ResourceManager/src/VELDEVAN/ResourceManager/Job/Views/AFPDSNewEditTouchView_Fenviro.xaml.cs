/*
 * Constructor-only code-behind that caps the lengths of the name and comment boxes and attaches
 * text filters, applying ProhibitWinDefaultChars to the name filter only.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public partial class AFPDSNewEditTouchView_Fenviro : UserControl
    {
        public AFPDSNewEditTouchView_Fenviro()
        {
            InitializeComponent();
            txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

            var txtNameFilter = new TextInputFilter();
            txtNameFilter.ProhibitWinDefaultChars();
            txtNameFilter.AddTextChangedEventHander(txtRecName);

            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;

            var txtCommentFilter = new TextInputFilter();
            // The comment box accepts Enter and is held to four lines by its filter.
            txtRecComment.MaxLinesForFilter = 4;
            txtRecComment.AcceptsReturn = true;
            txtCommentFilter.AddTextChangedEventHander(txtRecComment);
        }
    }
}
