/*
 * Drives a three-step calibration wizard over a shared model. Most properties pass straight
 * through to the model, and the step commands move CurrentStep between 1 and LAST_STEP. Each
 * change of step asks all commands again whether they can run. Start runs only on the last step:
 * it needs a measurement file, opens a progress dialog and, unless that dialog reports a cancel,
 * hands the file to the derived wizard's StartLUTFile. A successful save closes the factory's
 * dialog and reports the saved name.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using CALTAVIA.ResourceManager.PPSP.Cms;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner;
using VELDEVAN.ResourceManager.Cms.Calibration.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Base of the calibration creation wizards over CalibCreationCommonModel: the settings the
    /// steps show, the step commands, the choice of the target file and the start, which
    /// calculates the calibration from the measurement file through the wizard's StartLUTFile.
    /// </summary>
    public abstract class CalibCreationCommonVM : PropsDialogViewModel<CalibCreationCommonModel>
    {
        /// <summary>
        /// With 3, Previous can run on steps 2 and 3, Next on steps 1 and 2, and Start only on step
        /// 3.
        /// </summary>
        private const int LAST_STEP = 3;

        /// <summary>
        /// Protected and not readonly, so derived wizards can put in their own step commands; the
        /// CurrentStep setter notifies whatever commands these fields hold at that moment.
        /// </summary>
        protected RelayCommand<CalibCreationCommonVM> _preStepCommand;
        protected RelayCommand<CalibCreationCommonVM> _nextStepCommand;
        private readonly RelayCommand<CalibCreationCommonVM> _targetSelectCommand;
        private readonly RelayCommand<CalibCreationCommonVM> _startCommand;
        /// <summary>
        /// The wizard opens on step 1, where Previous is disabled and Next is enabled.
        /// </summary>
        private int _currentStep = 1;

        protected CalibCreationCommonVM(CalibCreationCommonModel model)
            : base(model)
        {
            // The predicates read CurrentStep each time they are asked, so the buttons change
            // state only when CurrentStep raises CanExecuteChanged.
            _preStepCommand = new RelayCommand<CalibCreationCommonVM>(p => CurrentStep--, p => CurrentStep > 1);
            _nextStepCommand = new RelayCommand<CalibCreationCommonVM>(p => CurrentStep++, p => CurrentStep < LAST_STEP);
            // Choosing a target is allowed while the model's TargetEnabled is set.
            _targetSelectCommand = new RelayCommand<CalibCreationCommonVM>(p => SelectTarget(), p => TargetEnabled);
            _startCommand = new RelayCommand<CalibCreationCommonVM>(p => Start(), p => CurrentStep == LAST_STEP);
        }

        /// <summary>
        /// The calibration settings handed to the service and to the save dialog.
        /// </summary>
        public abstract PropDict SetCalibUIParams();

        /// <summary>
        /// Calculates the calibration from the measurement file at path; the callback gets
        /// whether it was saved and under which name.
        /// </summary>
        public abstract void StartLUTFile(string path, bool isReturn, CalibProgressFactory progressFactory, Action<bool, string> callback);

        /// <summary>
        /// Start closes this factory's dialog and passes the saved name back through it.
        /// </summary>
        public CalibSpecialTonerCreationFactory Factory { get { return Model.Factory; } }

        /// <summary>
        /// The frame the wizard is shown in.
        /// </summary>
        public DialogViewBase DialogView { get; protected set; }

        public uint IotId { get { return Model.IotId; } set { Model.IotId = value; } }
        public string Printer { get { return Model.Printer; } set { Model.Printer = value; } }
        public uint FBNum { get { return Model.FBNum; } set { Model.FBNum = value; } }
        public uint CalibModeId { get { return Model.CalibModeId; } set { Model.CalibModeId = value; } }
        public string LutName { get { return Model.LutName; } set { Model.LutName = value; } }
        public string Comment { get { return Model.Comment; } set { Model.Comment = value; } }
        public string Algorithm { get { return Model.Algorithm; } set { Model.Algorithm = value; } }
        public string MesDevice { get { return Model.MesDevice; } set { Model.MesDevice = value; } }
        public string ScreenType { get { return Model.ScreenType; } set { Model.ScreenType = value; } }
        public string ScanAdjustFile { get { return Model.ScanAdjustFile; } set { Model.ScanAdjustFile = value; } }
        public string OrgTargetFileName { get { return Model.OrgTargetFileName; } set { Model.OrgTargetFileName = value; } }
        public string DisplayTargetFileName { get { return Model.DisplayTargetFileName; } }
        public uint SelectedTrayNum { get { return Model.SelectedTrayNum; } set { Model.SelectedTrayNum = value; } }
        public uint SelectedOutputTrayValue { get { return Model.SelectedOutputTrayValue; } set { Model.SelectedOutputTrayValue = value; } }
        public int CopyCount { get { return Model.CopyCount; } set { Model.CopyCount = value; } }
        public uint SpTonerColor { get { return Model.SpTonerColor; } set { Model.SpTonerColor = value; } }

        /// <summary>
        /// The toner target as the step's combo box holds it.
        /// </summary>
        public string TonerTarget
        {
            // The model holds the target as a number, and the combo box holds its decimal text.
            get { return Model.TonerTarget.ToString(); }
            // uint.Parse throws on null or on text that is not a whole number in the uint range.
            set { Model.TonerTarget = uint.Parse(value); }
        }

        public bool SpecialTonerEnabled { get { return Model.SpecialTonerEnabled; } set { Model.SpecialTonerEnabled = value; } }
        public bool DeviceEnabled { get { return Model.DeviceEnabled; } set { Model.DeviceEnabled = value; } }
        public bool ScreenEnabled { get { return Model.ScreenEnabled; } set { Model.ScreenEnabled = value; } }
        public bool PreferredEnabled { get { return Model.PreferredEnabled; } set { Model.PreferredEnabled = value; } }
        public bool TargetEnabled { get { return Model.TargetEnabled; } set { Model.TargetEnabled = value; } }
        public bool TrayEnabled { get { return Model.TrayEnabled; } set { Model.TrayEnabled = value; } }

        /// <summary>
        /// Whether the measurement comes from a file rather than from the reader.
        /// </summary>
        public bool IsFileSelected
        {
            // True only when DeviceId is the decimal text of the MesFile value; a null DeviceId
            // gives false.
            get { return ((uint)UIDefineEnum.UICOMM_Calib_Device.MesFile).ToString().Equals(Model.DeviceId); }
        }

        /// <summary>
        /// Whether the calibration is saved as the previous one.
        /// </summary>
        public bool IsPrevSave { get; set; }

        public int CurrentStep
        {
            get { return _currentStep; }
            // The setter does no range check; only the command predicates keep the step between 1
            // and LAST_STEP. For example, a set to 5 enables Previous (5 > 1) and disables both
            // Next and Start.
            set
            {
                _currentStep = value;
                OnPropertyChanged("CurrentStep");
                // All three commands are asked again, so the Previous, Next and Start buttons
                // follow the new step.
                _preStepCommand.RaiseCanExecuteChanged();
                _nextStepCommand.RaiseCanExecuteChanged();
                _startCommand.RaiseCanExecuteChanged();
            }
        }

        public RelayCommand<CalibCreationCommonVM> PreStepCommand { get { return _preStepCommand; } }
        public RelayCommand<CalibCreationCommonVM> NextStepCommand { get { return _nextStepCommand; } }
        public RelayCommand<CalibCreationCommonVM> TargetSelectCommand { get { return _targetSelectCommand; } }
        public RelayCommand<CalibCreationCommonVM> StartCommand { get { return _startCommand; } }

        private void SelectTarget()
        {
            // Opens the list of target settings for this IotId, with the current toner target
            // passed in. If the name comes back null, the target stays as it was.
            new CalibSettingListFactory(IotId, (uint)LISTTYPE.LISTTYPE_TARGET, true, Model.TonerTarget).ShowDialog((result, name) =>
            {
                if (name != null)
                {
                    // The chosen name becomes both TargetFile and OrgTargetFileName.
                    // DisplayTargetFileName is read from the model, so its change is raised here
                    // by hand.
                    Model.TargetFile = (string)name;
                    Model.OrgTargetFileName = (string)name;
                    OnPropertyChanged("DisplayTargetFileName");
                }
            });
        }

        /// <summary>
        /// Calculates the calibration from the measurement file and, once it is saved, closes the
        /// wizard and hands the saved name to the caller.
        /// </summary>
        private void Start()
        {
            // Without a measurement file path nothing starts, and an error message is shown
            // instead.
            if (string.IsNullOrEmpty(Model.CalibFilePath))
            {
                AsyncMessage.ShowErrorMessage(null, "calib_mesFile_not_specified");
                return;
            }
            // uint.Parse throws if DeviceId is null or is not a number.
            var progressFactory = new CalibProgressFactory(IotId, PROGRESS_TYPE.CREATION_START, uint.Parse(Model.DeviceId));
            progressFactory.ShowDialog((result, filePath) =>
            {
                // The progress result is checked as text. CANCEL in filePath stops the start with
                // a warning; any other value, null included, goes on to the calculation.
                if (filePath != null && filePath.ToString().Equals(PROGRESS_RESULT.CANCEL.ToString()))
                {
                    Logger.Warn("Calib start calc cancel.");
                    return;
                }
                // The progress factory opened above is passed on to StartLUTFile, with isReturn
                // false.
                StartLUTFile(Model.CalibFilePath, false, progressFactory, (ret, name) =>
                {
                    // Only a successful save closes the wizard and reports the name; on failure
                    // the wizard stays open and nothing is reported.
                    if (ret)
                    {
                        Factory.DialogView.Close();
                        Factory.SetFactoryProps(null, name);
                    }
                });
            });
        }

        /// <summary>
        /// Win32 calls from user32.dll: GetActiveWindow reads, and SetActiveWindow sets, the active
        /// window of the calling thread's message queue.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetActiveWindow();

        [DllImport("user32.dll")]
        public static extern IntPtr SetActiveWindow(IntPtr window);
    }
}
