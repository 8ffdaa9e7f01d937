/*
 * Builds the dialog for saving and assigning a calibration result. The constructor sizes and
 * titles the window and stores every calibration value passed in. ShowDialog hands those values to
 * a CalibSaveAssignModel and loads it asynchronously; the view model and view are built only if
 * the load succeeds. A failed load is logged and the opening is cancelled, so no view is created.
 * The nested return command closes the dialog and reports a RETURN button type through the
 * factory, which gives the caller an outcome besides OK and Cancel.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class CalibSaveAssignFactory : DialogFactory<CalibSaveAssignModel, CalibSaveAssignVM, CalibSaveAssignView>
    {
        /// <summary>
        /// Default width. The other three constants replace it only when the current locale is
        /// exactly es-ES, de-DE or fr-FR.
        /// </summary>
        const int DIALOG_WIDTH = 580;
        const int DIALOG_WIDTH_ES = 650;
        const int DIALOG_WIDTH_DE = 770;
        const int DIALOG_WIDTH_FR = 630;

        /// <summary>
        /// _fNum holds the fbnum argument and _isPrevSave holds IsPrevSave; both go unchanged to
        /// the model when the dialog opens.
        /// </summary>
        uint _fNum = 0;
        bool _isPrevSave = false;

        /// <summary>
        /// Only stores the arguments and configures the window; no model exists until ShowDialog.
        /// lutName and comment default to empty, the same as their field initializers.
        /// </summary>
        public CalibSaveAssignFactory(uint iotId, string printer, string screenType, string algorithm, string targetFile, string trayItem, uint selectedTrayNum, uint starType, uint fbnum, bool IsPrevSave, string mesdevice, string scanadjustfile, string mesId, PropDict calibParams, string lutName = "", string comment = "")
        {
            // Locales are compared as exact strings, so a value such as es-MX or de falls through
            // to the default width.
            if (AppSettings.Current.CurrentLocale == "es-ES")
            {
                this.Width = DIALOG_WIDTH_ES;
            }
            else if (AppSettings.Current.CurrentLocale == "de-DE")
            {
                this.Width = DIALOG_WIDTH_DE;
            }
            else if (AppSettings.Current.CurrentLocale == "fr-FR")
            {
                this.Width = DIALOG_WIDTH_FR;
            }
            else
            {
                this.Width = DIALOG_WIDTH;
            }

            this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.calibSaveAssignView_title;
            this.Buttons = DialogButtons.OkCancel;
            // The OK button is relabelled from the save resource key.
            this.CustomizedButtonLabels(DialogButtons.OK, "calibSaveAssignView_save_btn");
            _iotId = iotId;
            _printer = printer;
            _screenType = screenType;
            _algorithm = algorithm;
            _targetFile = targetFile;
            _selectedTrayNum = selectedTrayNum;
            _trayItem = trayItem;
            _fNum = fbnum;
            _lutName = lutName;
            _starType = starType;
            _mesDevice = mesdevice;
            _scanAdjustFile = scanadjustfile;
            _mesID = mesId;
            _comment = comment;
            _calibParams = calibParams;
            _isPrevSave = IsPrevSave;
        }

        /// <summary>
        /// These initial values never survive, because the constructor body assigns every one of
        /// these fields after the initializers run.
        /// </summary>
        uint _iotId = 1;
        string _printer = string.Empty;
        string _screenType = string.Empty;
        string _algorithm = string.Empty;
        string _targetFile = string.Empty;
        string _lutName = string.Empty;
        string _trayItem = string.Empty;
        uint _selectedTrayNum = 0;
        uint _starType = (uint)CalibSettingManager.StarType.Calib;
        string _scanAdjustFile = string.Empty;
        string _mesDevice = string.Empty;
        string _mesID = string.Empty;
        string _comment = string.Empty;
        PropDict _calibParams = new PropDict();

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, the call ends here without creating a model.
            if (StartOpening())
                return;

            CalibSaveAssignModel model = new CalibSaveAssignModel(_iotId, this, _printer, _screenType, _algorithm, _targetFile, _trayItem, _selectedTrayNum, _starType, _fNum, _isPrevSave, _mesDevice, _scanAdjustFile, _mesID, _calibParams, _lutName, _comment);
            // Load reports success through the callback. The view model and view are built only
            // when it is true, so a failed load never shows a dialog.
            model.Load(result =>
            {
                if (result)
                {
                    CalibSaveAssignVM vm = new CalibSaveAssignVM(model);
                    // The extra return button is attached before the view is created. Its command
                    // keeps a reference to this factory so it can close the dialog later.
                    vm.setFirstExtraButton(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.calibSaveAssignView_return_btn, new ReturnCommandImpl(vm, this));
                    CreateDialogView(vm, callerback);
                    // This uses the view created by the call above, so it must stay after
                    // CreateDialogView. It lets the view model react when the window closes.
                    DialogView.Closed += (sender, e) => { vm.WindowClose(sender, e); };
                }
                else
                {
                    Logger.Error("CalibSaveAssignModel load failed.");
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// Command behind the extra return button. CanExecute always returns true, so this command
        /// never disables the button.
        /// </summary>
        public class ReturnCommandImpl : ActiveCommandBase<CalibSaveAssignVM>
        {
            CalibSaveAssignFactory _factory;

            public ReturnCommandImpl(CalibSaveAssignVM viewModel, CalibSaveAssignFactory factory) : base(viewModel)
            {
                _factory = factory;
            }

            public override bool CanExecute(object parameter)
            {
                return true;
            }

            public override void Execute(object parameter)
            {
                // The view model flag is set first. The delegate handed to CloseDialog then
                // reports RETURN as the button name, with a null value, through SetFactoryProps.
                _viewModel.BoolClose = true;
                _factory.DialogView.CloseDialog(delegate { _factory.SetFactoryProps(BUTTON_TYPE.RETURN.ToString(), null); });
            }
           
        }
    }
}
