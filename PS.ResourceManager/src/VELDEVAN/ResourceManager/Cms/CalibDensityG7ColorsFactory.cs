/*
 * Opens the G7 density dialog for one of four views: CMY, K, A or B, chosen by the viewType of a
 * CMYK_DENSITYCLOR_T value. The constructor sets a fixed size, a Close button with a resource
 * label and the matching title. ShowDialog loads a model built from the first device id, this
 * factory and that value. Only a successful load creates the view model and view. ChangeTitle
 * retitles the open view when the shown type changes.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.Models;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class CalibDensityG7ColorsFactory : DialogFactory<CalibDensityG7ColorsModel, CalibDensityG7ColorsVM, CalibDensityG7ColorsView>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CalibDensityG7ColorsFactory"/> class.
        /// </summary>
        public CalibDensityG7ColorsFactory(CMYK_DENSITYCLOR_T cmykDensityColor)
        {
            // The 630 by 590 size comes from the constants in the parameters region at the end of
            // the class.
            this.Height = DIALOG_HEIGHT;
            this.Width = DIALOG_WIDTH;

            _cmykDensityColor = cmykDensityColor;

            // The four types are compared as uint against the G7 model's enum. A viewType outside
            // CMY, K, A and B leaves Title unset.
            if (cmykDensityColor.viewType.Equals((uint)CalibDensityG7ColorsModel.DensityColortType.CMY))
            {
                this.Title = ApplicationStrings.calibration_properties_cmy_lbl;
            }
            else if (cmykDensityColor.viewType.Equals((uint)CalibDensityG7ColorsModel.DensityColortType.K))
            {
                this.Title = ApplicationStrings.calibration_properties_k_lbl;
            }
            else if (cmykDensityColor.viewType.Equals((uint)CalibDensityG7ColorsModel.DensityColortType.A))
            {
                this.Title = ApplicationStrings.calibration_properties_a_lbl;
            }
            else if (cmykDensityColor.viewType.Equals((uint)CalibDensityG7ColorsModel.DensityColortType.B))
            {
                this.Title = ApplicationStrings.calibration_properties_b_lbl;
            }

            this.Buttons = DialogButtons.Close;
            // Relabels the Close button with the "close_btn" resource key.
            this.CustomizedButtonLabels(DialogButtons.Close, "close_btn");
        }

        /// <summary>
        /// Writes to _dialogView.Title, not the factory's Title, so it affects the open view. It
        /// should be called only once the view exists. An unknown type leaves the title unchanged.
        /// </summary>
        public void ChangeTitle(uint type)
        {
            if (type.Equals((uint)CalibDensityG7ColorsModel.DensityColortType.CMY))
            {
                _dialogView.Title = ApplicationStrings.calibration_properties_cmy_lbl;
            }
            else if (type.Equals((uint)CalibDensityG7ColorsModel.DensityColortType.K))
            {
                _dialogView.Title = ApplicationStrings.calibration_properties_k_lbl;
            }
            else if (type.Equals((uint)CalibDensityG7ColorsModel.DensityColortType.A))
            {
                _dialogView.Title = ApplicationStrings.calibration_properties_a_lbl;
            }
            else if (type.Equals((uint)CalibDensityG7ColorsModel.DensityColortType.B))
            {
                _dialogView.Title = ApplicationStrings.calibration_properties_b_lbl;
            }
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <param name="callerback">callerback function</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, ShowDialog returns without building a model.
            if (StartOpening())
            {
                return;
            }

            // The model gets the first device's id, because _iotId is never reassigned.
            CalibDensityG7ColorsModel model = new CalibDensityG7ColorsModel(_iotId, this, _cmykDensityColor);
            model.Load((result) =>
            {
                if (result)
                {
                    CalibDensityG7ColorsVM viewModel = new CalibDensityG7ColorsVM(model, this);
                    this.CreateDialogView(viewModel, callerback);
                }
                else
                {
                    // Only a log entry is written on failure. No message is shown before the
                    // opening is cancelled.
                    Logger.Error("CalibDensityG7Colors model load failed.");
                    this.CancelOpening();
                }
            });
        }
        #region parameters
        const int DIALOG_HEIGHT = 630;
        const int DIALOG_WIDTH = 590;

        CMYK_DENSITYCLOR_T _cmykDensityColor;
        PropDict _props = new PropDict();
        /// <summary>
        /// Evaluated when the factory is created. It reads the first entry of DeviceInfo.Items.
        /// </summary>
        uint _iotId = DeviceInfo.Items[0].Id;

        #endregion
    }
}
