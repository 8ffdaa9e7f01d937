/*
 * Code-behind for a XAML control implementing IJobProperty; it only loads its markup.
 */
using VELDEVAN.Controls;


namespace VELDEVAN.JobProperty.Views
{
    public partial class DensityType : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public DensityType()
        {
            InitializeComponent();

        }
    }
}
