/*
 * Builds this job property view from its XAML, then caps the image toner curve name box at
 * RESOURCE_NAME_LENGTH characters and attaches a TextInputFilter.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class ColorPhotoDensity : VELDEVAN.Controls.UserControl, IJobProperty
    {


        public ColorPhotoDensity()
        {
            InitializeComponent();

            // Runs after InitializeComponent, which assigns this named field from the XAML.
            ImageTonerCurveNameText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(ImageTonerCurveNameText);
        }
    }
}
