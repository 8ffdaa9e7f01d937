/*
 * Code-behind for a user control defined entirely in XAML; construction only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for SpTonerCmykOverlapModeFront.xaml
    /// </summary>
    public partial class SpTonerCmykOverlapModeFront : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpTonerCmykOverlapModeFront()
        {
            // Any event handlers named in the markup are attached during this call, so they cannot
            // fire before it.
            this.InitializeComponent();
        }
    }
}
