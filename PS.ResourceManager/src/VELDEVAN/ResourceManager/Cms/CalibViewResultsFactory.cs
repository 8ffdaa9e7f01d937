/*
 * Builds the dialog that shows calibration results for one round. The constructor sizes the window
 * from the market region and calibration mode. It also chooses the title and buttons by mode:
 * Final gets only OK, while any other mode adds a relabelled create button and a Reset button
 * labelled validate or repeat. ShowDialog loads a CalibViewResultsModel and puts the round number
 * in the title when it is not zero. It then builds the view without a close button and asks the
 * model for its save status when the view closes. The nested command records a previous-save
 * choice on the model and reports it through the factory.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class CalibViewResultsFactory : DialogFactory<CalibViewResultsModel, CalibViewResultsVM, CalibViewResultsView>
    {
        /// <summary>
        /// Full height. The shorter IBG height applies only in the IBG market region, and there
        /// only for the Profile and Profile_LUT modes.
        /// </summary>
        const int DIALOG_HEIGHT = 920;
        const int DIALOG_HEIGHT_IBG = 580;
        const int DIALOG_WIDTH = 745;

        uint _fbNum = 0;

        /// <summary>
        /// Read-only access to the mode passed to the constructor.
        /// </summary>
        public uint CalibMode {
            get {
                return _calibMode;
            }
        }
        private uint _calibMode = (uint)CalibSettingManager.CalibMode.Calibration;

        /// <summary>
        /// Property set passed unchanged to the model. The constructor replaces this empty default
        /// with the caller's object.
        /// </summary>
        private PropDict _props = new PropDict();
        private const string HYPHEN = "-";
        private const string SPACE = " ";

        /// <summary>
        /// fbNum sets the labels and title. With 0, a non-Final dialog keeps the first-round title
        /// and the validate label. Otherwise it gets the repeat label, and ShowDialog later puts
        /// the number in the title.
        /// </summary>
        public CalibViewResultsFactory(uint iotId, PropDict props, uint fbNum, uint calibModeId)
        {
            if ( ( SystemConfiguration.Current.MarketRegion == MarketRegionType.IBG ) &&
                ( ( calibModeId == (uint) CalibSettingManager.CalibMode.Profile ) ||
                ( calibModeId == (uint) CalibSettingManager.CalibMode.Profile_LUT ) ) )
            {
                this.Height = DIALOG_HEIGHT_IBG;
            }
            else
            {
                this.Height = DIALOG_HEIGHT;
            }
            this.Width = DIALOG_WIDTH;

            _calibMode = calibModeId;

            if (_calibMode == (uint)CalibSettingManager.CalibMode.Final)
            {
                this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.calibViewResultsView_title;
                Buttons = DialogButtons.OK;
            }
            else
            {
                // The title is joined as title, space, hyphen, space, subtitle; for example, title
                // A and subtitle B give "A - B".
                this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.calibViewResultsView_title + SPACE + HYPHEN + SPACE + VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.calibViewResultsView_first_title;
                Buttons = DialogButtons.OK | DialogButtonType.Reset | DialogButtons.OkCancel;
                this.CustomizedButtonLabels(DialogButtons.OK, "calibViewResultsView_create_btn");

                if (fbNum == 0)
                {
                    this.CustomizedButtonLabels(DialogButtonType.Reset, "calibViewResultsView_validate_btn");
                }
                else {
                    this.CustomizedButtonLabels(DialogButtonType.Reset, "calibViewResultsView_repeat_btn");
                }
            }

            _iotId = iotId;
            _props = props;
            _fbNum = fbNum;
        }

        // Calibration Results Factory API
        uint _iotId = 1;

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog( Action<string, object> callerback)
        {
            if (StartOpening())
                return;

            CalibViewResultsModel model = new CalibViewResultsModel(_iotId, this, _props, _fbNum);
            model.Load(result =>
            {
                if (result)
                {
                    CalibViewResultsVM vm = new CalibViewResultsVM(model, this);

                    // For fbNum 3, the round resource is formatted with 3 and replaces the title
                    // set in the constructor. This happens before CreateDialogView builds the
                    // view.
                    if (_fbNum != 0)
                    {
                        Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.calibViewResultsView_title + SPACE + HYPHEN + SPACE + string.Format(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.calibViewResultsView_round_title, _fbNum);
                    }

                    CreateDialogView(vm, callerback);
                    // Runs on every close, whichever way the dialog was closed, and asks the model
                    // to return its save status.
                    DialogView.Closed += (sender, e) =>
                    {
                        model.returnSaveStatus();
                    };
                    this.DialogView.HasCloseButton = false;
                }
                else
                {
                    Logger.Error("CalibViewResults model load failed.");
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// Command for the previous-save action. CanExecute always returns true.
        /// </summary>
        public class PrevSaveCommandImpl : ActiveCommandBase<CalibViewResultsVM>
        {
            CalibViewResultsModel _model;
            CalibViewResultsFactory _factory;

            public PrevSaveCommandImpl(CalibViewResultsVM viewModel, CalibViewResultsModel model, CalibViewResultsFactory factory, uint fbNum) : base(viewModel)
            {
                _model = model;
                _factory = factory;
            }

            public override bool CanExecute(object parameter)
            {
                return true;
            }

            public override void Execute(object parameter)
            {
                // The button type is recorded on the model before the view closes, so it is
                // already set when the Closed handler calls returnSaveStatus. The factory is then
                // told PREVSAVE with no data.
                _model.btnType = BUTTON_TYPE.PREVSAVE;
                _factory.DialogView.Close();
                _factory.SetFactoryProps(BUTTON_TYPE.PREVSAVE.ToString(), null);
            }
        }
    }
}
