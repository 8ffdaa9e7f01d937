/*
 * Code-behind for a job property view that only runs its XAML initialization in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace VELDEVAN.JobProperty.Views
{
	public partial class OverwritePdlNumOfCopies : VELDEVAN.Controls.UserControl, IJobProperty
	{
		public OverwritePdlNumOfCopies()
		{
			this.InitializeComponent();
		}
	}
}
