using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for DeviceLinkProfileCopyView.xaml
    /// </summary>
    public partial class DeviceLinkProfileCopyView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceLinkProfileCopyView" /> class.
        /// </summary>
        public DeviceLinkProfileCopyView()
        {
            InitializeComponent();
            ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

            var filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(ProfileName);
            Comment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
