/*
 * Opens the reader selection dialog for one device and printer, with only an OK button. The
 * constructor stores the device id and printer name. Each ShowDialog call builds a new model from
 * them and loads it through a callback. On success, it creates the view-model and view, sends the
 * window's Closed event to the view-model and hides the close button. On failure, it logs the
 * error and calls CancelOpening.
 */
using System;
using System.Windows;

using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Controls;
using VELDEVAN.Framework.Printer;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace CALTAVIA.ResourceManager.PPSP.Cms
{
    public class CalibSelectReaderFactory : DialogFactory<CalibSelectReaderModel, CalibSelectReaderVM, CalibSelectReaderView>
    {
        #region Constructor

        public CalibSelectReaderFactory(uint iotId, string printer)
            : base()
        {
            this.Title = ApplicationStrings.calibSelectReader_title;
            this._iotId = iotId;
            this._printer = printer;
            this.Buttons = DialogButtons.OK;
        }

        # endregion

        # region Members

        // Dialog表示先をプリンタ区切りに限定したら引数が増えてしまったため、内部で保持する
        private uint _iotId = DeviceInfo.Items[0].Id;
        private string _printer = string.Empty;

        # endregion

        # region Functions

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening()) { return; }

            // A new model is made on each call, so every opening loads again from the stored
            // device id and printer.
            CalibSelectReaderModel model = new CalibSelectReaderModel(this, this._iotId, this._printer);
            model.Load(result =>
            {
                if (result)
                {
                    CalibSelectReaderVM vm = new CalibSelectReaderVM(model);
                    base.CreateDialogView(vm, callerback);

                    // Any close, including one made from code, reaches the view-model's
                    // WindowClose.
                    this.DialogView.Closed += (sender, e) =>
                    {
                        vm.WindowClose(sender, e);
                    };

                    this.DialogView.HasCloseButton = false;
                }
                else
                {
                    Logger.Error("CalibSelectReaderModel load failed.");
                    this.CancelOpening();
                }
            });
        }

        # endregion
    }
}
