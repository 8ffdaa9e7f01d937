/*
 * Opens the calibration results dialog for G7 calibration. Its size, title and buttons depend on
 * the market region, the calibration mode and the feedback round number. ShowDialog loads a model
 * built from the device id, a property dictionary and that round number. It creates the view only
 * when the load succeeds, and then makes the model report its save status when the view closes.
 * The nested PrevSaveCommandImpl serves the PrevSave button. It records the button on the model,
 * closes the view and writes the button name into the factory's properties.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class CalibG7ViewResultsFactory : VELDEVAN.Framework.DialogFactory<CalibG7ViewResultsModel, CalibG7ViewResultsVM, CalibG7ViewResultsView>
    {
        const int DIALOG_HEIGHT = 750;
        const int DIALOG_HEIGHT_IBG = 580;
        const int DIALOG_WIDTH = 780;

        uint _fbNum;
        private const string HYPHEN = "-";
        private const string SPACE = " ";

        PropDict _props = new PropDict();
        /// <summary>
        /// Replaced by the constructor's iotId, as are _props and _fbNum.
        /// </summary>
        uint _iotId = 1u;
        /// <summary>
        /// Calibration mode ID
        /// </summary>
        uint _calibMode = (uint)VELDEVAN.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NEW_CALIB;


        /// <summary>
        /// Initializes a new instance of the <see cref="CalibG7ViewResultsFactory"/> class.
        /// </summary>
        public CalibG7ViewResultsFactory(uint iotId, PropDict props, uint fbNum, uint calibModeId)
        {
            // The shorter 580 height is used only when the market region is not the enum's default
            // and the mode is update or new. For example, a non-default region with update mode
            // gives 580, and confirmation print in any region gives 750. The width is always 780.
            if (SystemConfiguration.Current.MarketRegion != default(MarketRegionType))
            {
                if (calibModeId == (uint)VELDEVAN.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_UPDATE_CALIB
                    || calibModeId == (uint)VELDEVAN.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NEW_CALIB)
                {
                    this.Height = DIALOG_HEIGHT_IBG;
                }
                else
                {
                    this.Height = DIALOG_HEIGHT;
                }
            }
            else
            {
                this.Height = DIALOG_HEIGHT;
            }
            this.Width = DIALOG_WIDTH;

            _calibMode = calibModeId;

            // Confirmation print gets the plain title and a PrevSave button. Every other mode gets
            // "title - first title" and Save plus Close.
            if (_calibMode == (uint)VELDEVAN.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_CONFIRMATION_PRINT)
            {
                this.Title = ApplicationStrings.calibViewResultsView_title;
                this.Buttons = DialogButtons.PrevSave;
            }
            else
            {
                this.Title = ApplicationStrings.calibViewResultsView_title + SPACE + HYPHEN + SPACE + ApplicationStrings.calibViewResultsView_first_title;
                this.Buttons = DialogButtons.Save | DialogButtons.Close;
                // A round number of 0 labels Save with the validate text; any other number uses
                // the create text.
                if (fbNum == 0)
                {
                    this.CustomizedButtonLabels(DialogButtons.Save, "calibViewResultsView_validate_btn");
                }
                else
                {
                    this.CustomizedButtonLabels(DialogButtons.Save, "calibViewResultsView_create_btn");
                }
            }

            // These are stored after the title logic, which reads fbNum from the parameter
            // directly.
            _iotId = iotId;
            _props = props;
            _fbNum = fbNum;
        }

        /// <summary>
        /// Calibration mode ID
        /// </summary>
        public uint CalibMode
        {
            get { return _calibMode; }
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
            // When StartOpening returns true, ShowDialog returns before any model is built.
            if (StartOpening())
            {
                return;
            }

            CalibG7ViewResultsModel model = new CalibG7ViewResultsModel(_iotId, this, _props, _fbNum);
            model.Load((result) =>
            {
                if (result)
                {
                    CalibG7ViewResultsVM viewModel = new CalibG7ViewResultsVM(model, this);

                    // For rounds after the first, the title is replaced before the view is
                    // created. For example, fbNum 2 gives "title - g7 round title". This happens
                    // even in confirmation-print mode, where the constructor had set the plain
                    // title.
                    if (_fbNum != 0)
                    {
                        this.Title = ApplicationStrings.calibViewResultsView_title + SPACE + HYPHEN + SPACE + ApplicationStrings.calibViewResultsView_g7_round_title;
                    }

                    this.CreateDialogView(viewModel, callerback);
                    // The handler is added each time a view is created. It calls the model's
                    // returnSaveStatus when the view closes, including a close from
                    // PrevSaveCommandImpl.
                    this.DialogView.Closed += (sender, e) =>
                    {
                        model.returnSaveStatus();
                    };
                    DialogView.HasCloseButton = false;
                }
                else
                {
                    Logger.Error("CalibViewResults model load failed.");
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// Command used for the PrevSave button. CanExecute always returns true. The fbNum
        /// constructor argument is not stored.
        /// </summary>
        public class PrevSaveCommandImpl : VELDEVAN.Framework.ViewModels.ActiveCommandBase<CalibG7ViewResultsVM>
        {
            private CalibG7ViewResultsModel _model;
            private CalibG7ViewResultsFactory _factory;

            public PrevSaveCommandImpl(CalibG7ViewResultsVM viewModel, CalibG7ViewResultsModel model, CalibG7ViewResultsFactory factory, uint fbNum) : base(viewModel)
            {
                this._model = model;
                this._factory = factory;
            }

            public override bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// The order is fixed: the model records PREVSAVE first, then the view closes, then the
            /// factory receives a property keyed by the button name with a null value.
            /// </summary>
            public override void Execute(object parameter)
            {
                _model.btnType = BUTTON_TYPE.PREVSAVE;

                _factory.DialogView.Close();
                _factory.SetFactoryProps(BUTTON_TYPE.PREVSAVE.ToString(), null);
            }
        }
    }
}
