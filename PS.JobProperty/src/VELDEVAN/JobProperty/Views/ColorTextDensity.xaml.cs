/*
 * Builds this job property view from its XAML, then caps the text toner curve name box at
 * RESOURCE_NAME_LENGTH characters and attaches a TextInputFilter.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class ColorTextDensity : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public ColorTextDensity()
        {
            InitializeComponent();

          
  
            // Runs after InitializeComponent, which assigns this named field from the XAML.
            TextTonerCurveNameText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(TextTonerCurveNameText);
        }

    }
}
