/*
 * Drives a stepwise high-definition device link workflow in which each step is a command that
 * opens its own dialog: creating a profile, printing a chart, measuring colour and running
 * feedback. The steps share state through AppSettings.Current and two model flags. The chart step
 * enables the measurement step and sets the print flag, and the measurement step stores the
 * measuring device and output file and sets the start flag. The feedback step copies that output
 * location into the client or server settings, opens its dialog and then clears both flags. The
 * last profile name returned by the first or the feedback step is handed to the model when the
 * window closes.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class DeviceLinkProfHighDefinitionVM : PropsDialogViewModel<DeviceLinkProfHighDefinitionModel>
    {
        private DeviceLinkProfHighDefinitionModel _model;
        private System.Windows.Input.ICommand _step1RunCommand;
        private System.Windows.Input.ICommand _step4RunCommand;
        private RelayCommand<DeviceLinkProfHighDefinitionVM> _step3RunCommand;
        /// <summary>
        /// Set only in the step 1 and step 4 dialog callbacks, so it stays null until one of them
        /// runs; the close handler passes it to the model.
        /// </summary>
        private string LastCreatedProfileName;

        private VELDEVAN.Framework.ViewModels.DelegateCommand<DeviceLinkProfHighDefinitionVM> _stepTwoRunCommand;

        /// <summary>
        /// Win32 calls that step 1 uses to remember the active window before its dialog opens and
        /// to reactivate that window afterwards.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetActiveWindow();
        [DllImport("user32.dll")]
        public static extern IntPtr SetActiveWindow(IntPtr window);

        public System.Windows.Input.ICommand Step1RunCommand
        {
            get { return _step1RunCommand; }
        }


        public System.Windows.Input.ICommand Step4RunCommand
        {
            get { return _step4RunCommand; }
        }

        public RelayCommand<DeviceLinkProfHighDefinitionVM> Step3RunCommand
        {
            get { return _step3RunCommand; }
        }

        /// <summary>
        /// Reads only the first device item: for continuous sheet the measurement step is Hidden,
        /// which keeps its layout space, and otherwise it is Visible.
        /// </summary>
        public System.Windows.Visibility Step3Visibility
        {
            get
            {
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return System.Windows.Visibility.Hidden;
                }
                else
                {
                    return System.Windows.Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Both flags live on the model, so they persist between the step dialogs that set and
        /// clear them.
        /// </summary>
        public bool IsPrintButtonClicked
        {
            get { return Model.IsPrintButtonClicked; }
            set { Model.IsPrintButtonClicked = value; }
        }

        public bool IsStartButtonClicked
        {
            get { return Model.IsStartButtonClicked; }
            set { Model.IsStartButtonClicked = value; }
        }

        public DeviceLinkProfHighDefinitionVM(DeviceLinkProfHighDefinitionModel model)
            : base(model)
        {
            _model = model;
            _step1RunCommand = new RelayCommand<DeviceLinkProfHighDefinitionVM>(Step1RunExecute, Step1RunCanExecute);
            _step4RunCommand = new RelayCommand<DeviceLinkProfHighDefinitionVM>(Step4RunExecute, Step4RunCanExecute);
            // Step 2 uses the framework DelegateCommand while the other steps use Telerik's
            // RelayCommand; each is wired to this view model's execute and can-execute methods.
            _stepTwoRunCommand = new VELDEVAN.Framework.ViewModels.DelegateCommand<DeviceLinkProfHighDefinitionVM>(StepTwoRunExecute, StepTwoRunCanExecute);
            _step3RunCommand = new RelayCommand<DeviceLinkProfHighDefinitionVM>(Step3RunExecute, Step3RunCanExecute);
        }

        public bool Step1RunCanExecute(object param)
        {
            return true;
        }

        private void Step1RunExecute(object param)
        {
            DeviceLinkProfPropsFactory factory = new DeviceLinkProfPropsFactory(false, _model.IsFromRIV(), _model.GetResourceSetName());
            IntPtr activeDialog = GetActiveWindow();
            factory.ShowDialog((str, result) =>
            {
                // The window saved before the dialog opened is reactivated first, and the returned
                // name is then kept both locally and in AppSettings.
                SetActiveWindow(activeDialog);
                LastCreatedProfileName = str;
                AppSettings.Current.HighDefinitionReturnProFile = LastCreatedProfileName;
            });
        }

        /// <summary>
        /// Step 3 stays disabled until the chart step sets this setting; step 2 then raises
        /// CanExecuteChanged so the button queries it again.
        /// </summary>
        public bool Step3RunCanExecute(object param)
        {
            return AppSettings.Current.HighDefinitionStep3ButtonEnable;
        }

        private void Step3RunExecute(object param)
        {
            // IotId is cast to uint for the measurement dialog, which is told it was opened from
            // the device link profile flow.
            var factory = new ColorMeasurementFactory((uint)Model.IotId);
            factory.WhereFrom = WHERE_FROM_ENUM.DEVICELINKPROFILE;

            factory.ShowDialog((string result, object dict) =>
            {
                PropDict addValue = (PropDict)dict;
                AppSettings.Current.HighDefinitionMesDevice = addValue.Get<string>("MesDeviceValue");
                AppSettings.Current.HighDefinitionMesDeviceName = addValue.Get<string>("MesDeviceName");
                AppSettings.Current.SaveHighDefinitionFile = addValue.Get<string>("SaveOutputFile");
                AppSettings.Current.SaveHighDefinitionFolderPath = addValue.Get<string>("SaveOutputFolderPath");
                // When the dialog does not report the start flag, the start button is taken as
                // clicked.
                if (addValue.Contains("IsStartButtonClicked"))
                {
                    IsStartButtonClicked = addValue.Get<bool>("IsStartButtonClicked");
                }
                else
                {
                    IsStartButtonClicked = true;
                }
                // The model is reloaded after the settings are stored; the completion callback
                // does nothing.
                _model.Load((completed) =>
                {
                });

            });
        }

        public bool Step4RunCanExecute(object param)
        {
            return true;
        }

        private void Step4RunExecute(object param)
        {
            // The parameter must be this view model, because the cast result supplies IotId.
            var vm = (DeviceLinkProfHighDefinitionVM)param;

            var factory = new DeviceLinkProfFeedBackFactory(vm.Model.IotId);

            // DeviceLinkSourceType must parse as an unsigned integer or uint.Parse throws. A value
            // of 0 copies the saved output location into the client settings and 1 copies it into
            // the server settings; any other value, or an empty file or folder name, copies
            // nothing.
            if (uint.Parse(AppSettings.Current.DeviceLinkSourceType) == 0)
            {
                if (!String.IsNullOrEmpty(AppSettings.Current.SaveHighDefinitionFile) &&
                    !String.IsNullOrEmpty(AppSettings.Current.SaveHighDefinitionFolderPath))
                {
                    AppSettings.Current.DeviceLinkColorClientPath = AppSettings.Current.SaveHighDefinitionFolderPath;
                    AppSettings.Current.DeviceLinkColorDataClientName = AppSettings.Current.SaveHighDefinitionFile;
                }
            }
            else if (1 == uint.Parse(AppSettings.Current.DeviceLinkSourceType))
            {
                if (!String.IsNullOrEmpty(AppSettings.Current.SaveHighDefinitionFile) &&
                    !String.IsNullOrEmpty(AppSettings.Current.SaveHighDefinitionFolderPath))
                {
                    AppSettings.Current.DeviceLinkColorServerPath = AppSettings.Current.SaveHighDefinitionFolderPath;
                    AppSettings.Current.DeviceLinkColorDataServerName = AppSettings.Current.SaveHighDefinitionFile;
                }
            }
            // The feedback dialog receives the current print and start flags, and its callback
            // clears them, so a later run starts with both false.
            factory.IsPrintButtonClicked = IsPrintButtonClicked;
            factory.IsStartButtonClicked = IsStartButtonClicked;
            factory.ShowDialog((str, result) =>
            {
                LastCreatedProfileName = str;
                IsPrintButtonClicked = false;
                IsStartButtonClicked = false;
            });
        }

        public VELDEVAN.Framework.ViewModels.DelegateCommand<DeviceLinkProfHighDefinitionVM> StepTwoRunCommand
        {
            get { return _stepTwoRunCommand; }
        }

        public void StepTwoRunExecute(object parameter)
        {
            var factory = new DeviceLinkPrintChartFactory((uint)_model.IotId);
            factory.ShowDialog((result, buttonEnable) =>
            {
                // A null or false second value only reloads the model; true also enables step 3,
                // notifies its command and records that the chart was printed.
                if (buttonEnable != null && (bool)buttonEnable)
                {
                    AppSettings.Current.HighDefinitionStep3ButtonEnable = true;
                    _step3RunCommand.RaiseCanExecuteChanged();
                    IsPrintButtonClicked = true;
                }
                _model.Load((completed) =>
                {
                });
            });
        }

        public bool StepTwoRunCanExecute(object parameter)
        {
            return true;
        }
        
        //高精細制作ウィンドウクローズ処理用メソッド
        public void DeviceLinkProfHighDefinitionClose(Object sender, EventArgs e)
        {
            // LastCreatedProfileName is still null here if neither the step 1 nor the step 4
            // callback has run.
            Model.DeviceLinkProfHighDefinitionClose(LastCreatedProfileName);
        }

        /// <summary>
        /// 「高精細制作ボタン」のボーダーの色
        /// </summary>
        public System.Windows.Media.Brush RightScrollFlameColor
        {
            // The old brand builds a new opaque brush from fixed values on each read; the new
            // brand takes the application resource, and the cast throws if that resource exists
            // but is not a SolidColorBrush.
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0xff, 0xc9, 0xc8, 0xcd));
                }
                else
                {
                    return (System.Windows.Media.SolidColorBrush)System.Windows.Application.Current.Resources["SCB_FGD_7"];
                }
            }
        }

    }
}
