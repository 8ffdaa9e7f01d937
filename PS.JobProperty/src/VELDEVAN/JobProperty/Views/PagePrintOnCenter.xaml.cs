/*
 * Code-behind for a job property view that only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
	public partial class PagePrintOnCenter : VELDEVAN.Controls.UserControl, IJobProperty
	{
		public PagePrintOnCenter()
		{
			this.InitializeComponent();
		}
	}
}
