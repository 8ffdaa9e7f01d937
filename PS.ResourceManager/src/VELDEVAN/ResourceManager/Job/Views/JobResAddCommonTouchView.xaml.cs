/*
 * Sets input limits on the resource add form for touch layouts. The name box gets the resource
 * name length limit and a filter on Windows-reserved characters, and the comment box gets the
 * comment letter limit.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace VELDEVAN.ResourceManager.Job.Views
{
	public partial class JobResAddCommonTouchView : VELDEVAN.Controls.UserControl
	{
		public JobResAddCommonTouchView()
		{
			InitializeComponent();

			this.txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

			// 入力制限
			TextInputFilter filter = new TextInputFilter();
			filter.ProhibitWinDefaultChars();
			// The filter works on TextChanged, so it acts on text typed or pasted after this call.
			filter.AddTextChangedEventHander(this.txtRecName);
			this.txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;

			//特定構成のみ入力領域部分を見た目だけ横に広がるようにする。
			if (SystemConfiguration.Current.IsFenviroTouch)
			{
				// In the FenviroTouch configuration only, negative side margins widen the fields
				// by a pixel each way, and the name box is fixed at 70 high.
				this.txtRecName.Margin = new Thickness(-1, 0, -1, 0);
				this.txtRecName.Height = 70;
				this.txtRecComment.Margin = new Thickness(-1, 0, -1, 0);
			}
		}
	}
}
