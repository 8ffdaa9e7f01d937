/*
 * Code-behind for the composite spot color correction view, which caps the profile name at the
 * shared resource-name length and attaches a filter set up by ProhibitWinDefaultChars.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class CompositeSpotColorCorrection : UserControl, IJobProperty
    {
        public CompositeSpotColorCorrection()
        {
            this.InitializeComponent();

            this.ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

            TextInputFilter TextInputFilterManager = new TextInputFilter();
            TextInputFilterManager.ProhibitWinDefaultChars();
            TextInputFilterManager.AddTextChangedEventHander(this.ProfileName);
        }
    }
}
