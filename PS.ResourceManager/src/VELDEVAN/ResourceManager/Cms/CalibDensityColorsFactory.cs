/*
 * Opens a density dialog for one ink colour or for a linearization patch or correction point,
 * driven by a CMYK_DENSITYCLOR_T value. The constructor sets a fixed size and a Close button
 * labelled from a resource key. It also picks the title from the value's viewType. ShowDialog
 * loads a model built from the first device id, this factory and that value, and creates the view
 * only when the load succeeds. ChangeTitle lets the view model or model retitle the open view when
 * the shown type changes. The constants and fields sit in the parameters region at the end.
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
    public class CalibDensityColorsFactory : DialogFactory<CalibDensityColorsModel, CalibDensityColorsVM, CalibDensityColorsView>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CalibDensityColorsFactory"/> class.
        /// </summary>
        public CalibDensityColorsFactory(CMYK_DENSITYCLOR_T cmykDensityColor)
        {
            // DIALOG_HEIGHT and DIALOG_WIDTH are the 630 by 590 constants declared in the
            // parameters region below.
            this.Height = DIALOG_HEIGHT;
            this.Width = DIALOG_WIDTH;

            _cmykDensityColor = cmykDensityColor;

            // viewType is compared against the model's enum values cast to uint. Cyan, magenta,
            // yellow and black get fixed resource titles. The patch and point types use the title
            // carried in the value. Any other viewType leaves Title unset.
            if (cmykDensityColor.viewType.Equals((uint)CalibDensityColorsModel.DensityColortType.CYAN))
            {
                this.Title = ApplicationStrings.calibrationProperties_c_lbl;
            }
            else if (cmykDensityColor.viewType.Equals((uint)CalibDensityColorsModel.DensityColortType.MAGENTA))
            {
                this.Title = ApplicationStrings.calibrationProperties_m_lbl;
            }
            else if (cmykDensityColor.viewType.Equals((uint)CalibDensityColorsModel.DensityColortType.YELLOW))
            {
                this.Title = ApplicationStrings.calibrationProperties_y_lbl;
            }
            else if (cmykDensityColor.viewType.Equals((uint)CalibDensityColorsModel.DensityColortType.BLACK))
            {
                this.Title = ApplicationStrings.calibrationProperties_k_lbl;
            }
            else if (cmykDensityColor.viewType.Equals((uint)CalibDensityColorsModel.DensityColortType.LINEARIZATION_PATCH) ||
                cmykDensityColor.viewType.Equals((uint)CalibDensityColorsModel.DensityColortType.CORRECTION_POINT))
            {
                this.Title = cmykDensityColor.title;
            }

            this.Buttons = DialogButtons.Close;
            // Gives the Close button the text for the "close_btn" key.
            this.CustomizedButtonLabels(DialogButtons.Close, "close_btn");
        }

        /// <summary>
        /// For the four ink colours it writes to _dialogView.Title, so it is meant for use after
        /// the view exists. An unknown type changes nothing.
        /// </summary>
        public void ChangeTitle(uint type)
        {
            if (type.Equals((uint)CalibDensityColorsModel.DensityColortType.CYAN))
            {
                _dialogView.Title = ApplicationStrings.calibrationProperties_c_lbl;
            }
            else if (type.Equals((uint)CalibDensityColorsModel.DensityColortType.MAGENTA))
            {
                _dialogView.Title = ApplicationStrings.calibrationProperties_m_lbl;
            }
            else if (type.Equals((uint)CalibDensityColorsModel.DensityColortType.YELLOW))
            {
                _dialogView.Title = ApplicationStrings.calibrationProperties_y_lbl;
            }
            else if (type.Equals((uint)CalibDensityColorsModel.DensityColortType.BLACK))
            {
                _dialogView.Title = ApplicationStrings.calibrationProperties_k_lbl;
            }
            else if (type.Equals((uint)CalibDensityColorsModel.DensityColortType.LINEARIZATION_PATCH) ||
                type.Equals((uint)CalibDensityColorsModel.DensityColortType.CORRECTION_POINT))
            {
                // For the patch and point types it sets the factory's Title from the value stored
                // at construction, not the parameter, so every call yields the same text.
                this.Title = _cmykDensityColor.title;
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
            // When StartOpening returns true, no model is built.
            if (StartOpening())
            {
                return;
            }

            // _iotId is never set from outside, so the model always gets the first device's id.
            CalibDensityColorsModel model = new CalibDensityColorsModel(_iotId, this, _cmykDensityColor);
            model.Load((result) =>
            {
                if (result)
                {
                    CalibDensityColorsVM viewModel = new CalibDensityColorsVM(model, this);
                    this.CreateDialogView(viewModel, callerback);
                }
                else
                {
                    // On failure no view is created and no message is shown. The opening is
                    // cancelled after logging.
                    Logger.Error("CalibDensityColors model load failed.");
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
        /// The initializer reads DeviceInfo.Items[0] each time a factory is created.
        /// </summary>
        uint _iotId = DeviceInfo.Items[0].Id;

        #endregion
    }
}
