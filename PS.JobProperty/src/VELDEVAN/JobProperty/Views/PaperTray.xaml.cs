/*
 * Builds the paper tray job-property view, then caps the media-name box at 64 characters and
 * attaches a TextInputFilter, set up by ProhibitWinDefaultChars, that is hooked to that box
 * through AddTextChangedEventHander.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Services;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.DataControls;
using Telerik.Windows.Data;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for PaperTray.xaml
    /// </summary>
    public partial class PaperTray : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public PaperTray()
        {
            InitializeComponent();

            // Set after InitializeComponent, because the named box only exists once the XAML is
            // loaded.
            MediaNameText.MaxLength = 64;
            TextInputFilter textInputFilter = new TextInputFilter();
            textInputFilter.ProhibitWinDefaultChars();
            textInputFilter.AddTextChangedEventHander(MediaNameText);
        }
    }
}
