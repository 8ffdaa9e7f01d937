/*
 * Code-behind for an IJobProperty touch view with no logic beyond its XAML.
 */
using System.Windows.Controls;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.TouchViews
{
    public partial class Sharpness : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public Sharpness()
        {
            InitializeComponent();
        }
    }
}
