/*
 * Job-property user control with no code-side logic; the constructor only calls
 * InitializeComponent, so changes to its appearance belong in the XAML.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for OneBitTiffCombineColorSeparations.xaml
    /// </summary>
    public partial class OneBitTiffCombineColorSeparations : UserControl, IJobProperty
    {
        public OneBitTiffCombineColorSeparations()
        {
            InitializeComponent();
        }

    }
}
