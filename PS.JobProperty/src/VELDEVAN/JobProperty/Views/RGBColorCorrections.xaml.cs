/*
 * Builds the RGB color corrections view and caps its custom-name box at
 * TextInputFilter.RESOURCE_NAME_LENGTH, attaching a TextInputFilter set up by
 * ProhibitWinDefaultChars through AddTextChangedEventHander.
 */
using VELDEVAN.Controls;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;
using VELDEVAN.Services;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for RGBColorCorrections.xaml
    /// </summary>
    public partial class RGBColorCorrections : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public RGBColorCorrections()
        {
            InitializeComponent();

            // The toner calibration name boxes in the other views share this RESOURCE_NAME_LENGTH
            // limit.
            RgbCustomName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter textInputFilter = new TextInputFilter();
            textInputFilter.ProhibitWinDefaultChars();
            textInputFilter.AddTextChangedEventHander(RgbCustomName);
        }
    }
}
