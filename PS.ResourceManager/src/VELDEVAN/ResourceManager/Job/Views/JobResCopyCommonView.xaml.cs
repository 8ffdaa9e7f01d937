/*
 * Limits the copy-destination name in the non-touch copy form in the same way as the touch form.
 * It derives from the WPF UserControl rather than the VELDEVAN one.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
	public partial class JobResCopyCommonView : System.Windows.Controls.UserControl
	{
		public JobResCopyCommonView()
		{
			InitializeComponent();
			this.txtCopyRecName_Dist.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

			// 入力制限
			TextInputFilter filter = new TextInputFilter();
			filter.ProhibitWinDefaultChars();
			filter.AddTextChangedEventHander(this.txtCopyRecName_Dist);
		}
	}
}
