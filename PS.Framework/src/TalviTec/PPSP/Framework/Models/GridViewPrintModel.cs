/*
 * Holds the grid print settings for a dialog. The constructor copies paper size, orientation and
 * scale from the shared application settings, and Apply writes the edited values back.
 */
namespace TalviTec.PPSP.Framework.Models {
	using System;

	public class GridViewPrintModel : DefaultDialogModel {

		public string PaperSize = "";
		public string Orientation = "";
		public int Scale;

		public GridViewPrintModel() {
			this.PaperSize = AppSettings.Current.GridViewPrintPaperSize;
			this.Orientation = AppSettings.Current.GridViewPrintOrientation;
			this.Scale = AppSettings.Current.GridViewPrintScale;
		}

		public override void Apply(Action<bool> completed) {
			AppSettings.Current.GridViewPrintPaperSize = this.PaperSize;
			AppSettings.Current.GridViewPrintOrientation = this.Orientation;
			AppSettings.Current.GridViewPrintScale = this.Scale;
			// Reports true in every case, because no step here can fail.
			completed(true);
		}
	}
}
