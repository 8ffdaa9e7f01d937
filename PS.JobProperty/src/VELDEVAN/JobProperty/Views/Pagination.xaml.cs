/*
 * Sets up a job-property view whose one text box is capped at the resource-name length and
 * filtered as text is entered.
 */
namespace VELDEVAN.JobProperty.Views {
    using VELDEVAN.Controls;
    using VELDEVAN.Framework;

    public partial class Pagination : UserControl, IJobProperty {

        public Pagination() {
            // This must run first because it creates PaginationTemplateText, which the following
            // lines configure.
            this.InitializeComponent();

            this.PaginationTemplateText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter _inputText = new TextInputFilter();
            _inputText.ProhibitWinDefaultChars();
            _inputText.AddTextChangedEventHander(this.PaginationTemplateText);
        }
    }
}
