/*
 * Sets the name and comment length limits and the reserved-character filter on the touch resource
 * edit form.
 */
using System.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Job.Views
{
	public partial class JobResEditCommonTouchView : VELDEVAN.Controls.UserControl
	{
		public JobResEditCommonTouchView()
		{
			InitializeComponent();
			this.txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

			// 入力制限
			TextInputFilter filter = new TextInputFilter();
			filter.ProhibitWinDefaultChars();
			filter.AddTextChangedEventHander(this.txtRecName);
			// The comment limit comes from InputFilter, while the name limit comes from
			// TextInputFilter.
			this.txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
		}
	}
}
