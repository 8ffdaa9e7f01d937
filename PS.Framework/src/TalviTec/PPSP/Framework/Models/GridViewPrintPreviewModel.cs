/*
 * Dialog model for the grid print preview; it adds nothing to the base dialog model.
 */
namespace TalviTec.PPSP.Framework.Models {

	public class GridViewPrintPreviewModel : DefaultDialogModel {
	}
}
