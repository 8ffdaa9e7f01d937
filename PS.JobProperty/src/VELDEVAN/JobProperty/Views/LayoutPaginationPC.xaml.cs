/*
 * Restricts the pagination template name box like the other resource-name fields, with a shared
 * length cap and a filter set with ProhibitWinDefaultChars.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
	/// <summary>LayoutPagination.xaml の相互作用ロジック</summary>
	public partial class LayoutPagination : UserControl, IJobProperty
	{
		public LayoutPagination()
		{
			InitializeComponent();

			ImpositionPaginationTemplateText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
			var filter = new TextInputFilter();
			filter.ProhibitWinDefaultChars();
			filter.AddTextChangedEventHander(ImpositionPaginationTemplateText);
		}
	}
}
