/*
 * Sets up the front-only color profile view: after the XAML controls are built, the ProfileName
 * box is capped at TextInputFilter.RESOURCE_NAME_LENGTH characters and gets a filter hooked to its
 * text changes.
 */
using VELDEVAN.Framework;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for ColorProfileSettingFrontOnly.xaml
    /// </summary>
    public partial class ColorProfileSettingFrontOnly : IJobProperty
    {
        public ColorProfileSettingFrontOnly()
        {
            // This must run first, because ProfileName only exists once the XAML has been loaded.
            InitializeComponent();

            //
            // Initializing TextInput filter.
            //

            ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

            TextInputFilter ProfileNameFilter = new TextInputFilter();
            ProfileNameFilter.ProhibitWinDefaultChars();
            ProfileNameFilter.AddTextChangedEventHander(ProfileName);
        }
    }
}
