/*
 * Code-behind for a job property view that, on touch systems, gives the base check control a top
 * and bottom margin of 8 and no side margins.
 */
using System.Windows;
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
	/// <summary>
	/// MinimumLineWidth.xaml の相互作用ロジック
	/// </summary>
	public partial class MinimumLineWidth : UserControl, IJobProperty
	{
		public MinimumLineWidth()
		{
			InitializeComponent();
			// ＴＨＣHTouch時キャレットがオーバーレイする為調整
			if (SystemConfiguration.Current.IsAltabexTouch)
			{
				MinimumLineWidthBaseCheck.Margin = new Thickness(0, 8, 0, 8);
			}
		}
	}
}
