/*
 * WPF view implementing IJobProperty. The only thing its constructor does is load the user
 * interface from markup.
 */
using VELDEVAN.Services;
using VELDEVAN.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace VELDEVAN.JobProperty.Views
{
    public partial class DmOrientation : IJobProperty
    {
        public DmOrientation()
        {
            // Builds the XAML-defined content for this instance.
            InitializeComponent();
        }
    }
}
