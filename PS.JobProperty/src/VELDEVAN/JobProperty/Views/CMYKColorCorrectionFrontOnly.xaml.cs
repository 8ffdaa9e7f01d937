/*
 * Builds this job property view from its XAML and prepares two name boxes, device-link profile and
 * image profile, each capped at RESOURCE_NAME_LENGTH characters and filtered.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class CMYKColorCorrectionFrontOnly : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public CMYKColorCorrectionFrontOnly()
        {
            InitializeComponent();



            CmykDeviceLinkProfileText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            // One TextInputFilter instance is configured and attached to both boxes, so they share
            // it.
            TextInputFilter filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(CmykDeviceLinkProfileText);

            CmykImageProfileNameText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(CmykImageProfileNameText);
        }
    }
}
