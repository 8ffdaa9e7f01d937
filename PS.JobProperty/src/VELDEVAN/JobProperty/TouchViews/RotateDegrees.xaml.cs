/*
 * Code-behind for an IJobProperty touch view that only loads its XAML.
 */
using System.Windows.Controls;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.TouchViews
{
    public partial class RotateDegrees : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public RotateDegrees()
        {
            InitializeComponent();
        }
    }
}
