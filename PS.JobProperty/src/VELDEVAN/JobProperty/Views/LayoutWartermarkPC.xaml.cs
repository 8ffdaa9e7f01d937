/*
 * Caps the watermark name box at the shared resource-name length and hooks a filter configured
 * with ProhibitWinDefaultChars to its text changes.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
	/// <summary>
	/// LayoutWartermark.xaml の相互作用ロジック
	/// </summary>
	public partial class LayoutWartermark : UserControl, IJobProperty
	{
		public LayoutWartermark()
		{
			InitializeComponent();

			WaterMarkName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
			var filter = new TextInputFilter();
			filter.ProhibitWinDefaultChars();
			filter.AddTextChangedEventHander(WaterMarkName);
		}
	}
}
