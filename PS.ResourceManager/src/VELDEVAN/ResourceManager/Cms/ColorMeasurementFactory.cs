/*
 * Sets up and opens the color measurement dialog for one device id. The constructor fixes the
 * title, the size and the OK and Cancel buttons, which are relabelled as Start and Cancel.
 * ShowDialog builds a ColorMeasurementModel, copies WhereFrom onto it and loads it asynchronously.
 * The view model and view are created only after a successful load; a failed load is logged and
 * the opening is cancelled. WhereFrom must be set before ShowDialog for the model to receive it.
 */
using System;
using System.Windows;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms
{
    public class ColorMeasurementFactory : DialogFactory<ColorMeasurementModel, ColorMeasurementVM, ColorMeasurementView>
    {
        /// <summary>
        /// The initializer runs before the constructor body, so DeviceInfo.Items needs at least one
        /// entry even though the constructor then replaces this value with iotId.
        /// </summary>
        private uint _iotId = VELDEVAN.Framework.Printer.DeviceInfo.Items[0].Id;

        public ColorMeasurementFactory (uint iotId)
        {
            _iotId = iotId;

            Title = ApplicationStrings.colorMeasurementView_title;

            // The touch configuration sets only the width, to 720, and leaves Height as the base
            // class has it; otherwise the dialog is a fixed 400 by 400.
            if (VELDEVAN.Framework.SystemConfiguration.Current.IsFenviroTouch) {
                Width = 720d;
            }
            else
            {
                Width = 400;
                Height = 400;
            }
            Buttons = DialogButtonType.OK | DialogButtonType.Cancel;
            CustomizedButtonLabels(DialogButtonType.OK, "common_start_btn");
            CustomizedButtonLabels(DialogButtonType.Cancel, "commonKey_cancel_btn");
        }

        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;
        public WHERE_FROM_ENUM WhereFrom { get { return _whereFrom; } set { _whereFrom = value; } }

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

            var model = new ColorMeasurementModel(this, _iotId);

            model.WhereFrom = WhereFrom;

            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new ColorMeasurementVM(model);

                    CreateDialogView(vm, callerback);
                }
                else
                {
                    // Only the false branch reaches this line, so the logged result is always
                    // false.
                    Logger.Error("Get Output properties failed by Other from {0}", result);

                    // This undoes the opening begun by StartOpening, so a failed load produces no
                    // dialog.
                    CancelOpening();

                    return;
                }
            });
        }
    }
}
