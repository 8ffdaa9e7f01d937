/*
 * Builds and opens the output profile import dialog, which takes no items or device id. The
 * constructor picks the title from whether the first device uses continuous sheets, and the size
 * from the touch setting. ShowDialog copies the WhereFrom origin into a new model and loads it
 * asynchronously. It builds the view model and view only on success; on failure it shows the
 * service-call error and cancels the opening.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class OutputProfImportFactory : DialogFactory<OutputProfImportModel, OutputProfImportVM, OutputProfImportView>
	{
		WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;
		public WHERE_FROM_ENUM WhereFrom
		{
			get => _whereFrom;
			set => _whereFrom = value;
		}
		public OutputProfImportFactory()
		{
			Title = Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet ? VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.outputProfImport_NoSpot_tilte : VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.outputProfImport_tilte;
			// Both dimensions change with the touch setting: 802 x 900 on touch, 808 x 700
			// otherwise.
			if (SystemConfiguration.Current.IsFenviroTouch)
			{
				Width = 802.0;
				Height = 900.0;
			}
			else
			{
				Width = 808.0;
				Height = 700.0;
			}
		}

		/// <summary>
		/// Opens the dialog without a caller callback.
		/// </summary>
		public override void ShowDialog()
		{
		    ShowDialog(null);
		}

		public override void ShowDialog(Action<string, object> calleback)
		{
			if (StartOpening())
			{
				return;
			}
			var model = new OutputProfImportModel(this);
			// WhereFrom is copied when ShowDialog runs, so a later change to the property does not
			// reach a model already loading.
			model.WhereFrom = WhereFrom;
			model.Load((bool result) =>
			{
				if (result)
				{
					var vm = new OutputProfImportVM(model);
					CreateDialogView(vm, calleback, false, null, false, false);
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
