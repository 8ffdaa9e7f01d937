/*
 * Builds the output sheet range view and attaches a page range format filter to its text box.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
	public partial class OutputSheetRange : UserControl, IJobProperty
	{
		public OutputSheetRange()
		{
            InitializeComponent();

			PageRangeFormatFilter filter = new PageRangeFormatFilter();
			filter.AddTextChangedEventHander( OutputSheetRangeText );
		}
	}
}
