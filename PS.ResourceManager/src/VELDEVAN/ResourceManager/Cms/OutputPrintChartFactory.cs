/*
 * Builds and opens the print chart dialog for one device id. The constructor sets the title and
 * Back and Close buttons, and picks a width from the touch setting and the locale. ShowDialog
 * passes the id and the WhereFrom origin to a new model and loads it asynchronously. It creates
 * the view model and view only on success. On failure it logs an error and cancels the opening
 * without showing the user a message.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class OutputPrintChartFactory : DialogFactory<OutputPrintChartModel, OutputPrintChartVM, OutputPrintChartView>
	{
		uint _iotId = Framework.Printer.DeviceInfo.Items[0].Id;
		WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;
		/// <summary>
		/// Read by ShowDialog and copied into the model, so it must be set before the dialog is
		/// shown.
		/// </summary>
		public WHERE_FROM_ENUM WhereFrom
		{
			get => _whereFrom;
			set => _whereFrom = value;
		}
		public OutputPrintChartFactory(uint iotId)
		{
			_iotId = iotId;
			Title = Foundation.Resources.Messages.ApplicationStrings.printChart_title;
			// The touch setting is checked first, so a touch device with the es-ES locale gets
			// 720, not 670; other non-touch locales get 630.
			if (SystemConfiguration.Current.IsFenviroTouch)
			{
				Width = 720.0;
			}
			else if ("es-ES".Equals(AppSettings.Current.CurrentLocale))
			{
				Width = 670.0;
			}
			else
			{
				Width = 630.0;
			}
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
			var model = new OutputPrintChartModel(this, _iotId);
			model.WhereFrom = WhereFrom;
			model.Load((bool result) =>
			{
				if (result)
				{
					var vm = new OutputPrintChartVM(model);
					CreateDialogView(vm, callerback, false, null, false, false);
				}
				else
				{
					// The logged value is always false here, since this branch runs only when Load
					// reports failure.
					Foundation.Logger.Error("Get Output print chart failed by Other from {0}", result);
					CancelOpening();
				}
			});
		}
	}
}
