/*
 * Code-behind for a job property view that only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace VELDEVAN.JobProperty.Views
{
	public partial class Plates : VELDEVAN.Controls.UserControl, IJobProperty
	{
		public Plates()
		{
			this.InitializeComponent();
		}
	}
}
