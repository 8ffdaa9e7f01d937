/*
 * Applies the resource name and comment length limits and the reserved-character name filter to
 * the touch import form.
 */
using VELDEVAN.Framework;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using Microsoft.Win32;

namespace VELDEVAN.ResourceManager.Job.Views
{
	public partial class JobResImportCommonTouchView : VELDEVAN.Controls.UserControl
	{
		public JobResImportCommonTouchView()
		{
			InitializeComponent();

			// The MaxLength is set before the filter is attached, so both the length limit and the
			// character check apply to the name box.
			this.txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

			// 入力制限
			TextInputFilter filter = new TextInputFilter();
			filter.ProhibitWinDefaultChars();
			filter.AddTextChangedEventHander(this.txtRecName);
			this.txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
		}
	}
}
