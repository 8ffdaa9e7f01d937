/*
 * Opens the calibration properties dialog for a selected calibration file item. The constructor
 * sizes the dialog by market region and locale and stores the item, printer and IOT id.
 * ShowDialog(callerback) builds the model from these and calls Load. Its callback either creates
 * the view model and the view named "CalibrationG7PropertiesView", or logs the failure and calls
 * CancelOpening.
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
    public class CalibrationG7PropertiesFactory : DialogFactory<CalibrationG7PropertiesModel, CalibrationG7PropertiesVM, CalibrationG7PropertiesView>
    {
        private CalibFileItemModel selectedItem;
        private string printer = String.Empty;
        private uint iotId = 1;

        /// <summary>
        /// The height depends on the market region and the width on the locale. For example, a
        /// Japan system in ko-KR gets 760 by 900, and a non-Japan system in an unlisted locale gets
        /// 780 by 880.
        /// </summary>
        private const int DIALOG_HEIGHT = 900;
        private const int DIALOG_HEIGHT_IBG = 880;
        private const int DIALOG_WIDTH = 780;
        private const int DIALOG_WIDTH_US = 810;
        private const int DIALOG_WIDTH_KR = 760;
        private const int DIALOG_WIDTH_ES = 788;
        private const int DIALOG_WIDTH_FR = 760;

        public CalibrationG7PropertiesFactory(CalibFileItemModel _selectedItem, string _printer, uint _iotId)
        {
            // Every region other than Japan uses the shorter height.
            if (SystemConfiguration.Current.MarketRegion != MarketRegionType.Japan)
            {
                this.Height = DIALOG_HEIGHT_IBG;
            }
            else
            {
                this.Height = DIALOG_HEIGHT;
            }

            // The locale is compared exactly. "en-US" gives 810, "ko-KR" 760, "es-ES" 788, "fr-FR"
            // 760, and all others 780.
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
            if (StartOpening())
            {
                return;
            }

            CalibrationG7PropertiesModel model = new CalibrationG7PropertiesModel(selectedItem, printer, iotId,this);
            model.Load(result =>
            {

                if (result)
                {
                    CalibrationG7PropertiesVM viewModel = new CalibrationG7PropertiesVM(model);

                    // The view is requested by name. Unlike the creation dialogs, no close-button
                    // setting follows.
                    this.CreateDialogView(viewModel, "CalibrationG7PropertiesView", callerback);

                }
                else
                {
                    // A failed load shows no message here; it is only logged before CancelOpening.
                    Logger.Error("CalibrationG7PropertiesModel load failed.");
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// Calls StartOpening only; no model is built by this overload.
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
        }
    }
}
