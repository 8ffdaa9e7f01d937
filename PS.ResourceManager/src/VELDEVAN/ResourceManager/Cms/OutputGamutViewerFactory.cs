/*
 * Builds and opens the gamut viewer dialog for one selected profile item. The constructor keeps
 * the item, picks the title from whether the first device uses continuous sheets, and fixes a 315
 * height with Back and Close buttons. ShowDialog copies the item and the WhereFrom origin into a
 * new model and loads it asynchronously. On success it wires the view model's close method as
 * CloseHandler before creating the view. On failure it shows the service-call error and cancels
 * the opening.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class OutputGamutViewerFactory : DialogFactory<OutputGamutViewerModel, OutputGamutViewerVM, OutputGamutViewerView>
	{
		ProFileItemModel _selectedItem;
		WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;
		/// <summary>
		/// Set this before ShowDialog; it is copied into the model only when ShowDialog runs.
		/// </summary>
		public WHERE_FROM_ENUM WhereFrom
		{
			get => _whereFrom;
			set => _whereFrom = value;
		}
		public OutputGamutViewerFactory(ItemModel selectedItem)
		{
			// The explicit cast throws an InvalidCastException if the item is not a
			// ProFileItemModel.
			_selectedItem = (ProFileItemModel)selectedItem;
			Title = Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet ? Foundation.Resources.Messages.ApplicationStrings.outputGamutViewer_NoSpot_title : Foundation.Resources.Messages.ApplicationStrings.outputGamutViewer_title;
			Height = 315;
			Buttons = DialogButtons.Back | DialogButtons.Close;
		}
		/// <summary>
		/// Opens the dialog without a caller callback.
		/// </summary>
		public override void ShowDialog()
		{
		    ShowDialog(null);
		}

		public override void ShowDialog(Action<string, object> callerback)
		{
			if (StartOpening())
			{
				return;
			}
			var model = new OutputGamutViewerModel(this);
			model.SelectedItem = _selectedItem;
			model.WhereFrom = WhereFrom;
			model.Load((bool result) =>
			{
				if (result)
				{
					var vm = new OutputGamutViewerVM(model);
					// CloseHandler is assigned before the view is created, so the view model's
					// close method is already in place when the dialog opens.
					CloseHandler = vm.OutputGamutViewerClose;
					CreateDialogView(vm, callerback, false, null, false, false);
				}
				else
				{
					AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
					CancelOpening();
				}
			});
		}
	}
}
