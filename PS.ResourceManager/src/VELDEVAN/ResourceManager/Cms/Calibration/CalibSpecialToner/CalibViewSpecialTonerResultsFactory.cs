/*
 * Opens the dialog that shows special-toner calibration results. The constructor sets size, title
 * and buttons from the calibration mode and the feedback round, and stores the device id,
 * properties and round for ShowDialog. ShowDialog builds the results model, loads it
 * asynchronously and only then creates the view model and the view. The nested PrevSaveCommandImpl
 * records the PREVSAVE button on the model, closes the view and reports the button name through
 * SetFactoryProps.
 */
using System;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Calibration.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.ViewModels;
using VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.Views;
using VELDEVAN.Services;
using static VELDEVAN.Services.CEPCalibSeqStructures;

namespace VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner
{
    public class CalibViewSpecialTonerResultsFactory : DialogFactory<CalibViewSpecialTonerResultsModel, CalibViewSpecialTonerResultsVM, CalibViewSpecialTonerResultsView>
    {
        private const int DIALOG_HEIGHT = 610;
        private const int DIALOG_HEIGHT_IBG = 600;
        private const int DIALOG_WIDTH = 745;
        private UInt32 _fbNum = 0;

        #region 200dot calib
        const string HYPHEN = "-";
        const string SPACE = " ";
        #endregion

        #region Constructor
        private PropDict _props = new PropDict();
        /// <summary>
        /// These defaults apply until the constructor assigns the passed device id and calibration
        /// mode.
        /// </summary>
        private UInt32 _iotId = 1;
        private UInt32 _calibMode = (UInt32)CEP_CALIB_CALIBMODE.CALIBMODE_USER_CAL_P2;

        public CalibViewSpecialTonerResultsFactory(UInt32 iotId, PropDict props, UInt32 fbNum, uint calibModeId)
        {
            // Only a market region other than None can give the IBG height.
            if (SystemConfiguration.Current.MarketRegion != MarketRegionType.None)
            {
                if (this.CalibMode == (UInt32)CEP_CALIB_CALIBMODE.CALIBMODE_USER_CAL_P3 ||
                    this.CalibMode == (UInt32)CEP_CALIB_CALIBMODE.CALIBMODE_USER_CAL_P2)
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
            // Mode P4 gets the plain title with Prev/Save/Cancel. All other modes add the
            // first-round suffix and use New/Save/Cancel, with button 1 relabelled as create and
            // button 4 as validate for round 0 or repeat for later rounds.
            if (_calibMode == (UInt32)CEP_CALIB_CALIBMODE.CALIBMODE_USER_CAL_P4)
            {
                this.Title = ApplicationStrings.calibViewResultsView_title;
                this.Buttons = DialogButtons.PrevSaveCancel;
            }
            else
            {
                this.Title = ApplicationStrings.calibViewResultsView_title
                        + " - " + ApplicationStrings.calibViewResultsView_first_title;
                this.Buttons = DialogButtons.NewSaveCancel;
                this.CustomizedButtonLabels(1, "calibViewResultsView_create_btn");

                if (fbNum == 0)
                {
                    this.CustomizedButtonLabels(4, "calibViewResultsView_validate_btn");
                }
                else
                {
                    this.CustomizedButtonLabels(4, "calibViewResultsView_repeat_btn");
                }
            }

            _iotId = iotId;
            _props = props;
            // The final mode is written into the props passed to the results model, so the model
            // sees the same mode as the dialog.
            _props.Set("CalibMode", _calibMode);
            _fbNum = fbNum;
        }

        #region Property: CalibMode
        public uint CalibMode
        {
            get { return _calibMode; }
        }
        #endregion

        #endregion
        #region function
        public override void ShowDialog(Action<string, object> callerback)
        {
            // Avoid double-open the dialog.
            if (StartOpening())
            {
                return;
            }
            // The view is created only inside the load callback, once the model has its data; a
            // failed load creates no view and calls CancelOpening to end the open started by
            // StartOpening.
            var model = new CalibViewSpecialTonerResultsModel(_iotId, this, _props, _fbNum);

            model.Load(result =>
            {
                if (result)
                {
                    CalibViewSpecialTonerResultsVM vm;

                    vm = new CalibViewSpecialTonerResultsVM(model, this);
                    // From round 1 on, the title is replaced with a numbered round title; for
                    // example, round 2 formats 2 into
                    // calibViewSpecialTonerResultsView_round_title.
                    if (this._fbNum > 0)
                    {
                        this.Title = ApplicationStrings.calibViewResultsView_title
                             + " - " + String.Format(ApplicationStrings.calibViewSpecialTonerResultsView_round_title, this._fbNum);
                    }
                    CreateDialogView(vm, callerback, false, null);
                    // Closing the view runs returnSaveStatus on the model, whichever button closed
                    // it.
                    DialogView.Closed += (sender, e) =>
                    {
                        model.returnSaveStatus();
                    };
                    DialogView.HasCloseButton = false;
                }
                else
                {
                    Logger.Error("CalibViewResults model load failed.");
                    CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            // Avoid double-open the dialog.
            if (StartOpening())
            {
                return;
            }
            throw new NotImplementedException();
        }
        #endregion

        /// <summary>
        /// Command that closes the dialog with the "Prev&Save" result.
        /// </summary>
        public class PrevSaveCommandImpl : ActiveCommandBase<CalibViewSpecialTonerResultsVM>
        {
            private CalibViewSpecialTonerResultsModel _model;

            private CalibViewSpecialTonerResultsFactory _factory;

            public PrevSaveCommandImpl(CalibViewSpecialTonerResultsVM viewModel, CalibViewSpecialTonerResultsModel model, CalibViewSpecialTonerResultsFactory factory, uint fbNum)
                : base(viewModel)
            {
                _model = model;
                _factory = factory;
            }

            public override bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// The button type is stored before Close, so the model already holds PREVSAVE if
            /// closing runs the Closed handler that calls returnSaveStatus; the factory then
            /// receives the button name with no data.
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
