/*
 * Hooks an AlphaNumeric-type filter to the JDE name box's text changes, and no length cap is set
 * here.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
	/// <summary>
	/// LcdsJdeName.xaml の相互作用ロジック
	/// </summary>
	public partial class LcdsJdeName : UserControl, IJobProperty
	{
		public LcdsJdeName()
		{
			InitializeComponent();

			// 英数半角字制限
			new AlphaNumericFilter(AlphaNumericFilter.TYPE.AlphaNumeric, null).AddTextChangedEventHander(LcdsJdeNameText);
		}
	}
}
