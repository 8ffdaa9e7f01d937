/*
 * Code-behind for an IJobProperty touch view; all of its elements and bindings are declared in
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.TouchViews
{
    public partial class PhotoImageEnhancements : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public PhotoImageEnhancements()
        {
            InitializeComponent();
        }
    }
}
