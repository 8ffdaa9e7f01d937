/*
 * Builds this job property view from its XAML, then caps the text user adjust name box at
 * RESOURCE_NAME_LENGTH characters and attaches a TextInputFilter.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class ColorTextUser : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public ColorTextUser()
        {
            InitializeComponent();
 


            // Runs after InitializeComponent, which assigns this named field from the XAML.
            TextUserAdjustNameText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(TextUserAdjustNameText);
        }
    }
}
