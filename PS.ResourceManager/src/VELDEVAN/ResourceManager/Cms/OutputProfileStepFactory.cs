/*
 * Builds and opens the output profile step dialog for one device id. The constructor picks the
 * title from whether the first device uses continuous sheets. It sizes the dialog by the touch
 * setting and then by locale, shows only a Close button, and gives that button the
 * common_close_btn label. ShowDialog always tags the model with the CMSTAB_OUTPUT origin, since
 * the class has no WhereFrom property. It loads the model asynchronously and wires the view
 * model's close method as CloseHandler before creating the view. A failed load is logged and the
 * opening is cancelled.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.OutputProfile.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class OutputProfileStepFactory : DialogFactory<OutputProfileStepModel, OutputProfileStepVM, OutputProfileStepView>
	{
		/// <summary>
		/// WIDTH is the non-touch fallback for locales without their own width, and WIDTH_US is the
		/// non-touch width for en-US; HEIGHT applies only to non-touch dialogs.
		/// </summary>
		const int WIDTH = 585;
		const int WIDTH_US = 610;
		const int HEIGHT = 500;
		uint _iotId = Framework.Printer.DeviceInfo.Items[0].Id;
		public OutputProfileStepFactory(uint iotId)
		{
			_iotId = iotId;
			if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
			{
				Title = ApplicationStrings.outputProfile_mgr_NoSpot_title;
			}
			else
			{
				Title = ApplicationStrings.outputProfile_mgr_title;
			}
			// On touch, only the width is set: en-US 650, zh-CN 615, zh-TW 600, any other locale
			// 620. The height is left at whatever the base class holds.
			if (SystemConfiguration.Current.IsFenviroTouch)
			{
				if ("en-US".Equals(AppSettings.Current.CurrentLocale))
				{
					Width = 650.0;
				}
				else if ("zh-CN".Equals(AppSettings.Current.CurrentLocale))
				{
					Width = 615.0;
				}
				else if ("zh-TW".Equals(AppSettings.Current.CurrentLocale))
				{
					Width = 600.0;
				}
				else
				{
					Width = 620.0;
				}
			}
			else
			{
				// Non-touch example: fr-FR gives 730 x 500, and an unlisted locale such as ja-JP
				// falls to WIDTH, giving 585 x 500.
				if ("en-US".Equals(AppSettings.Current.CurrentLocale))
				{
					Width = WIDTH_US;
				}
				else if ("de-DE".Equals(AppSettings.Current.CurrentLocale))
				{
					Width = 700;
				}
				else if ("it-IT".Equals(AppSettings.Current.CurrentLocale))
				{
					Width = 690;
				}
				else if ("es-ES".Equals(AppSettings.Current.CurrentLocale))
				{
					Width = 713;
				}
				else if ("fr-FR".Equals(AppSettings.Current.CurrentLocale))
				{
					Width = 730;
				}
				else
				{
					Width = WIDTH;
				}
				Height = HEIGHT;
			}
			Buttons = DialogButtons.Close;
			// Relabels the single Close button with the common_close_btn resource key.
			CustomizedButtonLabels(DialogButtons.Close, "common_close_btn");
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
			var model = new OutputProfileStepModel(this, _iotId);
			// The origin is fixed here rather than taken from a caller-set property.
			model.WHEREFROM = WHERE_FROM_ENUM.CMSTAB_OUTPUT;
			model.Load((bool result) =>
			{
				if (result)
				{
					var vm = new OutputProfileStepVM(model);
					// The view model's close method is set as CloseHandler before the view exists,
					// so it is in place when the dialog opens.
					CloseHandler = vm.OutputProfileStepClose;
					CreateDialogView(vm, callerback, false, null, false, false);
				}
				else
				{
					Foundation.Logger.Error("Get Output print profile step failed by Other from {0}", result);
					CancelOpening();
				}
			});
		}
	}
}
