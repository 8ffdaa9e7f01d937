/*
 * Code-behind for a job property view whose button opens a JDF information dialog built from the
 * bound view model.
 */
using VELDEVAN.JobProperty.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace VELDEVAN.JobProperty.Views
{
	public partial class MoreInfo : VELDEVAN.Controls.UserControl, IJobProperty
	{
		public MoreInfo()
		{
			this.InitializeComponent();
		}

		private void Button_Click(object sender, RoutedEventArgs e)
		{
			// A DataContext that is not a JobPropsViewModel reaches the factory as null.
			var dialog = new JdfInfoDialogFactory(DataContext as JobPropsViewModel);
			dialog.ShowDialog();
		}
	}
}
