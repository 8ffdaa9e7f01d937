/*
 * Sizes the dialog from the market region and UI locale when constructed, and keeps the selected
 * file, printer and IOT for later. ShowDialog with a callback loads the model asynchronously and
 * builds the view model and view only after loading succeeds; otherwise it logs the failure and
 * cancels the opening.
 */
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// Opens the properties of a calibration LUT (the selected calibration file of the printer
    /// and IOT), in the same window as the G7 calibration's properties; the result is the LUT's
    /// name after a rename.
    /// </summary>
    public class CalibrationPropertiesFactory : DialogFactory<CalibrationPropertiesModel, CalibrationPropertiesVM, CalibrationPropertiesView>
    {
        private CalibFileItemModel selectedItem;
        private string printer = String.Empty;
        private uint iotId = 1;

        private const int DIALOG_HEIGHT = 900;
        private const int DIALOG_HEIGHT_IBG = 880;
        private const int DIALOG_WIDTH = 780;
        private const int DIALOG_WIDTH_US = 810;
        private const int DIALOG_WIDTH_KR = 760;
        private const int DIALOG_WIDTH_ES = 788;
        private const int DIALOG_WIDTH_FR = 760;

        public CalibrationPropertiesFactory(CalibFileItemModel _selectedItem, string _printer, uint _iotId)
        {
            // Outside Japan the dialog is 880 high, and in Japan it is 900.
            if (SystemConfiguration.Current.MarketRegion != MarketRegionType.Japan)
            {
                this.Height = DIALOG_HEIGHT_IBG;
            }
            else
            {
                this.Height = DIALOG_HEIGHT;
            }

            // Width follows the exact locale string: en-US gives 810, ko-KR 760, es-ES 788, fr-FR
            // 760, and any other 780.
            if (AppSettings.Current.CurrentLocale == "en-US")
            {
                this.Width = DIALOG_WIDTH_US;
            }
            else if (AppSettings.Current.CurrentLocale == "ko-KR")
            {
                this.Width = DIALOG_WIDTH_KR;
            }
            else if (AppSettings.Current.CurrentLocale == "es-ES")
            {
                this.Width = DIALOG_WIDTH_ES;
            }
            else if (AppSettings.Current.CurrentLocale == "fr-FR")
            {
                this.Width = DIALOG_WIDTH_FR;
            }
            else
                this.Width = DIALOG_WIDTH;

            this.Title = ApplicationStrings.calibration_properties_title;
            this.Buttons = DialogButtons.Close | DialogButtons.OK;
            selectedItem = _selectedItem;
            printer = _printer;
            iotId = _iotId;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // A true result from StartOpening ends the call before any model is made.
            if (StartOpening())
            {
                return;
            }

            CalibrationPropertiesModel model = new CalibrationPropertiesModel(selectedItem, printer, iotId, this);
            // The view is created only inside this callback, so nothing is shown until Load
            // reports its result.
            model.Load(result =>
            {

                if (result)
                {
                    CalibrationPropertiesVM viewModel = new CalibrationPropertiesVM(model);

                    // The view is created by name and gets the caller's callback unchanged.
                    this.CreateDialogView(viewModel, "CalibrationPropertiesView", callerback);

                }
                else
                {
                    Logger.Error("CalibrationPropertiesModel load failed.");
                    // The failure is only logged, and no error message is shown before the opening
                    // is cancelled.
                    CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
        }
    }
}
