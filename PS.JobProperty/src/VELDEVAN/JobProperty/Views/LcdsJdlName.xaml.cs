/*
 * Hooks an AlphaNumeric-type filter, with a null second argument, to the JDL name box's text
 * changes, and no length cap is set.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
	/// <summary>
	/// LcdsJdlName.xaml の相互作用ロジック
	/// </summary>
	public partial class LcdsJdlName : UserControl, IJobProperty
	{
		public LcdsJdlName()
		{
			InitializeComponent();

			// 英数半角字制限
			new AlphaNumericFilter(AlphaNumericFilter.TYPE.AlphaNumeric, null).AddTextChangedEventHander(LcdsJdlNameText);
		}
	}
}
