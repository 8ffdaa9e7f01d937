/*
 * Caps the memo file name box at the shared resource-name length and filters the text typed into
 * it.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
	public partial class JobPropMemo : UserControl, IJobProperty
	{
		public JobPropMemo()
		{
			InitializeComponent();

			// 入力制限
			OptionMemoFileText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
			var filter = new TextInputFilter();
			filter.ProhibitWinDefaultChars();
			// The filter is configured first and then hooked to the box's text changes.
			filter.AddTextChangedEventHander(OptionMemoFileText);
		}
	}
}
