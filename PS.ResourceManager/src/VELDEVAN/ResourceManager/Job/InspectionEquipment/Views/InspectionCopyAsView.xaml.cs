namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Views
{
    using VELDEVAN.Framework;
    using VELDEVAN.Controls;

    /// <summary>
    /// Interaction logic for InspectionCopyAsView.xaml
    /// </summary>
    public partial class InspectionCopyAsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the InspectionCopyAsView class.
        /// </summary>
        public InspectionCopyAsView()
        {
            this.InitializeComponent();

            // set maximum input of the text box
            this.ProfileName.MaxByteLength = 48;

            // prohibit characters to be input
            ByteInputFilter inputFilterJobName = new ByteInputFilter();
            inputFilterJobName.ProhibitWinDefaultChars();
            inputFilterJobName.AddTextChangedEventHander(this.ProfileName);

            // set maximum input of the text box
            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
