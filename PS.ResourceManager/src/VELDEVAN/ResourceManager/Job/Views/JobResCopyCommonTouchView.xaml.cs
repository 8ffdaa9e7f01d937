/*
 * Limits the copy-destination name in the touch copy form. It sets the resource name length limit
 * and filters out Windows-reserved characters as the text changes.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace VELDEVAN.ResourceManager.Job.Views
{
	public partial class JobResCopyCommonTouchView : VELDEVAN.Controls.UserControl
	{
		public JobResCopyCommonTouchView()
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
