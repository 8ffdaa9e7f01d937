/*
 * Caps the imposition form name box at the shared resource-name length and hooks a filter set with
 * ProhibitWinDefaultChars to its text changes.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
	/// <summary>LayoutFormPrint.xaml の相互作用ロジック</summary>
	public partial class LayoutFormPrint : UserControl, IJobProperty
	{
		public LayoutFormPrint()
		{
			InitializeComponent();

			ImpositionFormName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
			var filter = new TextInputFilter();
			filter.ProhibitWinDefaultChars();
			filter.AddTextChangedEventHander(ImpositionFormName);
		}
	}
}
