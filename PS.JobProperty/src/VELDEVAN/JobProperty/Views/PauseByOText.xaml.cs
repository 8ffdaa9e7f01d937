/*
 * Code-behind for a job property view that only runs its XAML initialization on construction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace VELDEVAN.JobProperty.Views
{
	public partial class PauseByOText : VELDEVAN.Controls.UserControl, IJobProperty
	{
		public PauseByOText()
		{
			this.InitializeComponent();
		}
	}
}
