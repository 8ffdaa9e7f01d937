/*
 * Builds the front-side toner calibration type view. Its name box is capped at
 * TextInputFilter.RESOURCE_NAME_LENGTH and gets a TextInputFilter, set up by
 * ProhibitWinDefaultChars, through AddTextChangedEventHander. The back-side view repeats these
 * steps for its own box.
 */
using System.Windows.Controls;
using VELDEVAN.Controls;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.DataControls;
using Telerik.Windows.Controls.Window;
using Telerik.Windows.Data;
using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for SpTonerCalibrationTypeFront.xaml
    /// </summary>
    public partial class SpTonerCalibrationTypeFront : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpTonerCalibrationTypeFront()
        {
            InitializeComponent();

            // Set after InitializeComponent, because the named box only exists once the XAML is
            // loaded.
            SpTonerCalibrationFrontText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter textInputFilter = new TextInputFilter();
            textInputFilter.ProhibitWinDefaultChars();
            textInputFilter.AddTextChangedEventHander(SpTonerCalibrationFrontText);
        }
    }
}
