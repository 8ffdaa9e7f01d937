/*
 * Hooks a page-range format filter to the logical page range box's text changes after
 * InitializeComponent has created the box.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
	/// <summary>
	/// LogicalPrintPageRange.xaml の相互作用ロジック
	/// </summary>
	public partial class LogicalPrintPageRange : UserControl, IJobProperty
	{
		public LogicalPrintPageRange()
		{
			InitializeComponent();

			new PageRangeFormatFilter().AddTextChangedEventHander(LogicalPageRange);
		}
	}
}
