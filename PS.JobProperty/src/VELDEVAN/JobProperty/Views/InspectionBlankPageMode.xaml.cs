/*
 * WPF code-behind whose partial declaration here names no interface. Its constructor only loads
 * the view's markup.
 */
using VELDEVAN.Services;
using VELDEVAN.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace VELDEVAN.JobProperty.Views
{
    public partial class InspectionBlankPageMode
    {
        public InspectionBlankPageMode()
        {
            // Creates the controls declared in this view's XAML file.
            InitializeComponent();
        }

    }
}
