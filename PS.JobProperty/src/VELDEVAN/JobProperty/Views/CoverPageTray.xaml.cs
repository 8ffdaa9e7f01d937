/*
 * Sets up the cover page tray view: the media name box is capped at 64 characters and registered
 * with a text input filter.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class CoverPageTray : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public CoverPageTray()
        {
            this.InitializeComponent();

            TextInputFilter textInputFilter = new TextInputFilter();
            this.MediaName.MaxLength = 64;
            textInputFilter.AddTextChangedEventHander(this.MediaName);
        }
    }
}
