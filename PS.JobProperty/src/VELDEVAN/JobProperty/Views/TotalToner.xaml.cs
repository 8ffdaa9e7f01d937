/*
 * Code-behind for a WPF view typed as IJobProperty, whose constructor builds its XAML-defined
 * element tree.
 */
namespace VELDEVAN.JobProperty.Views
{
    public partial class TotalToner : IJobProperty
    {
       public TotalToner()
		{
			InitializeComponent();
		}

    }
}
