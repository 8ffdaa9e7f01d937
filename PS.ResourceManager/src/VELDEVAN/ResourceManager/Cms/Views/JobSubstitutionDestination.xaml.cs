/*
 * Limits the profile name text box to TextInputFilter.RESOURCE_NAME_LENGTH and attaches a
 * TextInputFilter handler for text changes.
 */
using VELDEVAN.Framework;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class JobSubstitutionDestination : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public JobSubstitutionDestination()
        {
            InitializeComponent();

            ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter filter_prrofile = new TextInputFilter();
            // Unlike the name fields of the file selection views, this filter is attached without
            // a ProhibitWinDefaultChars call.
            filter_prrofile.AddTextChangedEventHander(ProfileName);
        }
    }
}
