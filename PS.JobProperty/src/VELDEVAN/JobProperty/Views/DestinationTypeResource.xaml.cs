/*
 * Builds the destination type resource view and restricts what its profile name box accepts.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class DestinationTypeResource : UserControl,IJobProperty
    {
        public DestinationTypeResource()
        {
            InitializeComponent();
            ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter winChar = new TextInputFilter();
            // The filter is configured before it is attached to ProfileName.
            winChar.ProhibitWinDefaultChars();
            winChar.AddTextChangedEventHander(ProfileName);
        }
    }
}
