/*
 * Sets up and opens the barcode editing dialog. The constructor fixes the title, a 780 by 750 size
 * and the Apply, Cancel and Close buttons, and keeps the imposition editor model it is given.
 * ShowDialog then builds a fresh view model around a new barcode model, hands it that editor model
 * and passes it to CreateDialogView.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
	/// <summary>
	/// Class for displaying the barcode edit.
	/// </summary>
	public class BarcodeEditFactory : DialogFactory<BarcodeEditModel, BarcodeEditViewModel, BarcodeEditView>
	{
		#region Private Member Variables
		/// <summary>
		/// Imposer model
		/// </summary>
		ImpositionEditorModel model;

		#endregion

		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Model">Imposer model</param>
		public BarcodeEditFactory(ImpositionEditorModel Model)
		{
			this.Title = Foundation.Resources.Messages.ApplicationStrings.BarcodeEdit_title;
			this.Width = 780;
			this.Height = 750;
			this.Buttons = DialogMenu.Apply | DialogMenu.Cancel | DialogMenu.Close;

			model = Model;
		}

		#endregion

		#region Dialog Factory Methods

		/// <summary>
		/// Show barcode dialog.
		/// </summary>
		public override void ShowDialog()
		{
			// A new BarcodeEditModel is made on every call, so the barcode model itself is not
			// reused from one opening of the dialog to the next.
			BarcodeEditViewModel viewModel = new BarcodeEditViewModel(new BarcodeEditModel());
			viewModel.setImposerModel(model);
			this.CreateDialogView(viewModel);
		}

		#endregion
	}
}
