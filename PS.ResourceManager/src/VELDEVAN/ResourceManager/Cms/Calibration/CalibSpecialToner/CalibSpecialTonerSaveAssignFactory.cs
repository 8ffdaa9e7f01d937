/*
 * Builds and opens the dialog that saves and assigns a special toner calibration. The constructor
 * picks a locale-dependent width, sets the title and button set, relabels button 1, and stores
 * every calibration setting it is given. ShowDialog blocks a second opening, passes those settings
 * to a CalibSpecialTonerSaveAssignModel and loads it. On success it creates the view model, adds a
 * return button backed by the nested ReturnCommandImpl, creates the view, and forwards the view's
 * Closed event to the view model. A failed load is logged and the opening is cancelled without any
 * message to the user.
 */
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Portability.Controls;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.ViewModels;
using VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.Views;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner
{
    public class CalibSpecialTonerSaveAssignFactory : DialogFactory<
         VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.Models.CalibSpecialTonerSaveAssignModel,
         VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.ViewModels.CalibSpecialTonerSaveAssignVM,
         VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.Views.CalibSpecialTonerSaveAssignView>
    {
        #region Const

        private const int DIALOG_WIDTH = 580;

        #endregion Const

        /// <summary>
        /// Every field here is replaced by the constructor from its parameters; fbnum, for example,
        /// lands in _fNum, so these initial values only matter before construction finishes.
        /// </summary>
        uint _fNum =
            uint.MaxValue;
        bool _isPrevSave = false;
        uint _selectedTrayNum =
            uint.MaxValue;

        uint _iotId = 1;
        string _printer = string.Empty;
        string _screenType = string.Empty;
        string _algorithm = string.Empty;
        string _targetFile = string.Empty;
        string _lutName = string.Empty;
        string _trayItem = string.Empty;
        uint _starType = 4;
        string _scanAdjustFile = string.Empty;
        string _mesDevice = string.Empty;
        string _mesID = string.Empty;
        string _comment = string.Empty;
        VELDEVAN.PrintService.PropDict _calibParams = new PropDict();

        public CalibSpecialTonerSaveAssignFactory(
            uint iotId,
            string printer,
            string screenType,
            string algorithm,
            string targetFile,
            string trayItem,
            uint selectedTrayNum,
            uint starType,
            uint fbnum,
            bool IsPrevSave,
            string mesdevice,
            string scanadjustfile,
            string mesId,
            PropDict calibParams,
            string lutName = "",
            string comment = ""
            )
        {
            // No.40288 2016.08.29
            if (AppSettings.Current.CurrentLocale == "de-DE")
            {
                // Width by locale: 770 for de-DE, 650 for es-ES, 630 for fr-FR, otherwise
                // DIALOG_WIDTH (580).
                this.Width = 770;
            }
            else if (AppSettings.Current.CurrentLocale == "es-ES")
            {
                this.Width = 650;
            }
            else if (AppSettings.Current.CurrentLocale == "fr-FR")
            {
                this.Width = 630;
            }
            else
            {
                this.Width = DIALOG_WIDTH;
            }
            
            // No.42841 2016.10.31
            this.Title = ApplicationStrings.calibSpecialTonerSaveAssignView_title;

            this.Buttons = 9;

            // Relabels button 1 of the button set chosen just above with the
            // calibSaveAssignView_save_btn text.
            this.CustomizedButtonLabels(1, "calibSaveAssignView_save_btn");

            this._iotId = iotId;
            this._printer = printer;
            this._screenType = screenType;
            this._algorithm = algorithm;
            this._targetFile = targetFile;
            this._selectedTrayNum = selectedTrayNum;
            this._trayItem = trayItem;
            this._fNum = fbnum;
            this._lutName = lutName;
            this._starType = starType;
            this._mesDevice = mesdevice;
            this._scanAdjustFile = scanadjustfile;
            this._mesID = mesId;
            this._comment = comment;
            this._calibParams = calibParams;
            this._isPrevSave = IsPrevSave;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // Prevent double opening
            if (this.StartOpening())
            {
                return;
            }

            // Arguments are positional and many share a type (several strings, several uints), so
            // their order must match the model constructor exactly. Swapping two strings would
            // still compile.
            var model = new VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.Models.
                CalibSpecialTonerSaveAssignModel(this._iotId, this, this._printer, this._screenType,
                this._algorithm, this._targetFile, this._trayItem, this._selectedTrayNum, this._starType, this._fNum, this._isPrevSave, this._mesDevice, this._scanAdjustFile, this._mesID, this._calibParams,
                this._lutName, this._comment);

            model.Load((result) =>
            {
                if (result)
                {
                    CalibSpecialTonerSaveAssignVM vm =
                        new CalibSpecialTonerSaveAssignVM(model);

                    // Adds an extra button with the return label. Its command closes the dialog
                    // and reports RETURN through the factory.
                    vm.setFirstExtraButton(ApplicationStrings.calibSaveAssignView_return_btn,
                            new ReturnCommandImpl(vm, this));

                    this.CreateDialogView(vm, callerback);

                    // Every close of the view, including the one made by ReturnCommandImpl, is
                    // handed to the view model's SpTonerWindowClose.
                    this.DialogView.Closed += (sender, e) =>
                    {
                        vm.SpTonerWindowClose(sender, e);
                    };
                }
                else
                {
                    // Unlike the creation dialog, nothing is shown to the user here, and only this
                    // log entry records the failed load.
                    Logger.Error("CalibSpecialTonerSaveAssignModel load failed.");
                    
                    this.CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            // Prevent double opening
            if (this.StartOpening())
            {
                return;
            }
        }

        /// <summary>
        /// Return Command
        /// </summary>
        public class ReturnCommandImpl : VELDEVAN.Framework.ViewModels.ActiveCommandBase<CalibSaveAssignVM>
        {
            /// <summary>
            /// Kept so Execute can reach the factory's DialogView and SetFactoryProps.
            /// </summary>
            private CalibSpecialTonerSaveAssignFactory _factory;

            public ReturnCommandImpl(
                VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.ViewModels.CalibSpecialTonerSaveAssignVM viewModel,
                CalibSpecialTonerSaveAssignFactory factory)
                : base(viewModel)
            {
                this._factory = factory;
            }

            /// <summary>
            /// Always true, so this command never disables the return button.
            /// </summary>
            public override bool CanExecute(object parameter)
            {
                return true;
            }

            public override void Execute(object parameter)
            {
                // BoolClose is set before the view is closed, so it is already true when the
                // Closed handler calls SpTonerWindowClose.
                this._viewModel.BoolClose = true;
                this._factory.DialogView.Close();

                // After closing, the factory is given the RETURN button type name as its result,
                // with no data.
                this._factory.SetFactoryProps(BUTTON_TYPE.RETURN.ToString(), null);
            }
        }
    }
}
