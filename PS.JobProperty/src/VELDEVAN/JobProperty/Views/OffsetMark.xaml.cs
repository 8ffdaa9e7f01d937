/*
 * Code-behind for a job property view that only runs its XAML initialization in the constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
	/// <summary>
	/// OffsetMark.xaml 的交互逻辑
	/// </summary>
	public partial class OffsetMark : VELDEVAN.Controls.UserControl, IJobProperty
	{
		public OffsetMark()
		{
			this.InitializeComponent();
		}
	}
}
