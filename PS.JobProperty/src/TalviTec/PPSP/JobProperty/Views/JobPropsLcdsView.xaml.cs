/*
 * Code-behind for the JobPropsLcdsView user control; its constructor only loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
	public partial class JobPropsLcdsView : TalviTec.PPSP.Controls.UserControl
	{
		public JobPropsLcdsView()
		{
			// Required to initialize variables
			InitializeComponent();
		}
	}
}
