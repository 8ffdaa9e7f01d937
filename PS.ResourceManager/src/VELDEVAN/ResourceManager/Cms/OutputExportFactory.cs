/*
 * Builds and opens the output-profile export dialog for a given list of profile items and a device
 * id. The constructor sets the dialog size from the touch setting and the title from whether the
 * first device uses continuous sheets. ShowDialog creates the model, waits for its asynchronous
 * Load, and builds the view model and view only when Load reports success. On failure it shows the
 * service-call error and ends the opening with CancelOpening.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Collections.Generic;

namespace VELDEVAN.ResourceManager.Cms
{
    public class OutputExportFactory : DialogFactory<OutputExportModel, OutputExportVM, OutputExportView>
	{
		List<ProFileItemModel> _items = new List<ProFileItemModel>();
		/// <summary>
		/// The initializer reads the first device's id before the constructor body runs; the
		/// constructor then replaces it with the id it is given.
		/// </summary>
		uint _iotId = Framework.Printer.DeviceInfo.Items[0].Id;
		public OutputExportFactory(List<ProFileItemModel> items,uint iotId)
		{
			// Only the height depends on the touch setting: 800 x 900 on touch, 800 x 700
			// otherwise.
			if (SystemConfiguration.Current.IsFenviroTouch)
			{
				Width = 800.0;
				Height = 900.0;
			}
			else
			{
				Width = 800.0;
				Height = 700.0;
			}
            if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
            {
				Title = Foundation.Resources.Messages.ApplicationStrings.outputProfile_ASKS_export_tilte;
			}
            else
            {
                Title = Foundation.Resources.Messages.ApplicationStrings.outputProfile_export_tilte;
            }
			
			_items = items;
			_iotId = iotId;
		}

		/// <summary>
		/// Opens the dialog without a caller callback.
		/// </summary>
		public override void ShowDialog()
		{
		    ShowDialog(null);
		}

		public override void ShowDialog(Action<string, object> callback)
		{
			// A true result from StartOpening stops here, before any model is created or loaded.
			if (StartOpening())
			{
				return;
			}
			var model = new OutputExportModel(this, _items, _iotId);
			// The caller's callback is captured here and reaches CreateDialogView only after a
			// successful load.
			model.Load((bool result) =>
			{
				if (result)
				{
					var vm = new OutputExportVM(model);
					CreateDialogView(vm, callback, false, null, false, false);
				}
				else
				{
					AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
					// Ends the opening begun by StartOpening, since no view is created on this
					// path.
					CancelOpening();
				}
			});
		}
    }
}
