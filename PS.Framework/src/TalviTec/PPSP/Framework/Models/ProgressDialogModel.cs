/*
 * Dialog model that carries the texts, current value and indeterminate flag for a progress dialog.
 */
namespace TalviTec.PPSP.Framework.Models {

	public class ProgressDialogModel : DefaultDialogModel {

		public ProgressDialogModel() {
		}

		public string preMessage { get; set; }
		public string postMessage { get; set; }
		public long CurrentValue { get; set; }
		public bool IsIndeterminate { get; set; }
	}
}
