/*
 * Sets up a job-property view whose process-file text box gets the same length cap and input
 * filter as the pagination view.
 */
namespace VELDEVAN.JobProperty.Views {
    using VELDEVAN.Controls;
    using VELDEVAN.Framework;

    public partial class Trapping : UserControl, IJobProperty {

        public Trapping() {
            this.InitializeComponent();

            this.TrappingProcessFileText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            // The filter is held only in a local variable, and this class keeps no reference to it
            // after attaching it.
            TextInputFilter _inputText = new TextInputFilter();
            _inputText.ProhibitWinDefaultChars();
            _inputText.AddTextChangedEventHander(this.TrappingProcessFileText);
        }
    }
}
