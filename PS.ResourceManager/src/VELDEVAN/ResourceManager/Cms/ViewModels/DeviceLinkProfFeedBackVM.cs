/*
 * Backs a dialog where the user picks a feedback profile and then a colour data file, and shows
 * the patch count and three colour-difference values that come back. Each picker is a nested
 * ICommand whose Execute receives this view model as its parameter, opens a factory dialog and
 * writes the returned PropDict values into the model, and the read-only properties here pass those
 * values through. Picking a feedback profile makes the colour data command raise
 * CanExecuteChanged. If a colour data file is already chosen, it also rechecks that file's source
 * type while the view shows busy. Column widths depend on the current locale and the text height
 * on the pointing device.
 */
using System;
using System.Diagnostics;
using System.Windows.Input;
using System.Linq;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Model comes from the PropsDialogViewModel base, and it is the object the nested commands
    /// change.
    /// </summary>
    public class DeviceLinkProfFeedBackVM : PropsDialogViewModel<DeviceLinkProfFeedBackModel>
    {
        private const int COLOR_DATA_FILE_MSG_HEIGHT_MOUSE = 50;

        private const int COLOR_DATA_FILE_MSG_HEIGHT_TOUCH = 80;

        private const int TIME_BEFORE_LAST_WIDTH = 240;

        private const int TIME_BEFORE_LAST_WIDTH_DEFAULT = 150;

        private const int AVERAGE_COLOR_WIDTH_DEFAULT = 440;

        private const int AVERAGE_COLOR_WIDTH = 600;

        private DeviceLinkProfFeedBackModel _model;

        private SelectFeedBackProfileCommand _selectFeedBackProfileCmd;

        private SelectColorDataProfileCommand _selectColorDataProfileCmd;

        /// <summary>
        /// The read-only properties below return the model's strings unchanged; the two commands
        /// fill them from dialog results.
        /// </summary>
        public string TotalPatches
        {
            get { return Model.TotalPatches; }
        }

        public string ColorDataFileName
        {
            get { return Model.ColorDataFileName; }
        }

        public string ColorDifferenceThisTime
        {
            get { return Model.ColorDifferenceThisTime; }
        }

        public string ColorDifferenceLastTime
        {
            get { return Model.ColorDifferenceLastTime; }
        }

        public string ColorDifferenceTimeBeforeLast
        {
            get { return Model.ColorDifferenceTimeBeforeLast; }
        }

        public string ColorDataFileMsg
        {
            get { return Model.ColorDataFileMsg; }
        }
        
        /// <summary>
        /// Only the exact culture strings for Spanish, Italian and French get the wider 600; any
        /// other value, including "fr-CA", gets 440.
        /// </summary>
        public int AverageColorWidth
        {
            get
            {
                string locale = AppSettings.Current.CurrentLocale;
                if (locale == "es-ES" || locale == "it-IT" || locale == "fr-FR")
                {
                    return AVERAGE_COLOR_WIDTH;
                }
                else
                {
                    return AVERAGE_COLOR_WIDTH_DEFAULT;
                }
            }
        }

        /// <summary>
        /// Matches the same three culture strings: 240 for those, 150 for any other locale.
        /// </summary>
        public int BeforeLastWidth
        {
            get
            {
                string locale = AppSettings.Current.CurrentLocale;
                if (locale == "es-ES" || locale == "it-IT" || locale == "fr-FR")
                {
                    return TIME_BEFORE_LAST_WIDTH;
                }
                else
                {
                    return TIME_BEFORE_LAST_WIDTH_DEFAULT;
                }
            }
        }

        /// <summary>
        /// Touch input gets a message area 80 high; any other pointing device gets 50.
        /// </summary>
        public int TextHeight
        {
            get
            {
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    return COLOR_DATA_FILE_MSG_HEIGHT_TOUCH;
                }
                else
                {
                    return COLOR_DATA_FILE_MSG_HEIGHT_MOUSE;
                }                
            }
        }

        /// <summary>
        /// Creates a command with the parameterless constructor only when the field is null; the
        /// constructor already sets both fields, so the instance built there is normally the one
        /// returned.
        /// </summary>
        public SelectFeedBackProfileCommand SelectFeedBackProfileCmd
        {
            get { return _selectFeedBackProfileCmd ?? (_selectFeedBackProfileCmd = new SelectFeedBackProfileCommand()); }
        }

        public SelectColorDataProfileCommand SelectColorDataProfileCmd
        {
            get { return _selectColorDataProfileCmd ?? (_selectColorDataProfileCmd = new SelectColorDataProfileCommand()); }
        }
        
        /// <summary>
        /// The attributes list FeedBackName and ColorDataFileName as dependencies, but the value
        /// depends only on the name: a null or empty name gives false.
        /// </summary>
        [DependentPropertyAttribute("FeedBackName")]
        [DependentPropertyAttribute("ColorDataFileName")]
        public override bool Modified
        {
            get
            {
                return !string.IsNullOrEmpty(FeedBackName);
            }
        }
        
        /// <summary>
        /// Writes straight through to the model; the feedback command stores the picked profile
        /// name here, and the colour data command later passes it to its dialog.
        /// </summary>
        public string FeedBackName
        {
            get { return Model.FeedBackName; }
            set { Model.FeedBackName = value; }
        }
       
        /// <summary>
        /// Both commands are built here with the flag set, so the getters above return these
        /// instances.
        /// </summary>
        public DeviceLinkProfFeedBackVM(DeviceLinkProfFeedBackModel model)
            : base(model)
        {
            _model = model;
            _selectFeedBackProfileCmd = new SelectFeedBackProfileCommand(true);
            _selectColorDataProfileCmd = new SelectColorDataProfileCommand(true);
        }

        /// <summary>
        /// Opens the feedback profile picker; Execute expects this view model as its parameter.
        /// </summary>
        public class SelectFeedBackProfileCommand : ICommand
        {
            private bool isSelectFeedBackProfileFlag;

            public event EventHandler CanExecuteChanged;

            public SelectFeedBackProfileCommand()
                : this(false) { }

            public SelectFeedBackProfileCommand(bool isSelectFeedBackProfileFlag)
            {
                this.isSelectFeedBackProfileFlag = isSelectFeedBackProfileFlag;
            }

            /// <summary>
            /// Copies the event to a local first, so a handler removed between the null check and
            /// the call cannot leave a null delegate to invoke.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                var handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Always executable, so this command never disables its button.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                // A non-null view model is a precondition; the assert checks it only in debug
                // builds, and the current FeedBackName passed to the dialog is read from that view
                // model.
                Debug.Assert(parameter != null);
                
                // ダイアログを表示する
                var factory = new DeviceLinkProfileFactory(false, false, true, false);
                var vm = (DeviceLinkProfFeedBackVM)parameter;
                // The current name is passed to the dialog; a null result leaves every field
                // unchanged.
                factory.ShowDialog((str, result) =>
                    {
                        if (result != null)
                        {
                            vm.FeedBackName = ((PropDict)result).Get<string>("FeedBackProfileName");
                            // NumOfPatch is read as a ulong and turned into text, so 1617 becomes
                            // "1617"; the colour data dialog later receives it as TotalPatches.
                            vm.Model.TotalPatches = ((PropDict)result).Get<ulong>("NumOfPatch").ToString();
                            // The colour data command's CanExecute is always true, but raising the
                            // event makes bound controls query it again after the name changes.
                            vm.SelectColorDataProfileCmd.RaiseCanExecuteChanged();

                            // The source type is rechecked only when a colour data file is already
                            // chosen; the busy flag is set before the call and cleared in its
                            // callback whatever the result.
                            if (!String.IsNullOrEmpty(vm.Model.ColorDataFileName))
                            {
                                vm.IsBusyState = true;
                                vm.Model.CheckSourceType((checkResult) =>
                                    { 
                                        vm.IsBusyState = false;
                                    }, false);
                            }
                        }
                    }, vm.FeedBackName);
            }
        }

        /// <summary>
        /// Opens the colour data file picker for the current feedback profile and fills the
        /// colour-difference fields from the returned PropDict.
        /// </summary>
        public class SelectColorDataProfileCommand : ICommand
        {
            /// <summary>
            /// Gives two fixed decimals in the current culture, so 1.234 shows as "1.23", or as
            /// "1,23" under a comma-decimal culture such as fr-FR.
            /// </summary>
            private const string DOUBLE_FORMAT = "0.00";

            private bool isSelectColorDataProfileFlag;

            public event EventHandler CanExecuteChanged;

            public SelectColorDataProfileCommand()
                : this(false) { }

            public SelectColorDataProfileCommand(bool isSelectColorDataProfileFlag)
            {
                this.isSelectColorDataProfileFlag = isSelectColorDataProfileFlag;
            }

            public void RaiseCanExecuteChanged()
            {
                var handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                // A null parameter makes the command do nothing.
                if (parameter != null)
                {
                    var vm = (DeviceLinkProfFeedBackVM)parameter;
                    // The dialog gets the device id, the chosen feedback name and the patch count,
                    // and the feedback command is what sets the last two.
                    var factory = new DeviceLinkFileSelectFactory(vm.Model.IotId, vm.FeedBackName, vm.TotalPatches);
                    factory.ShowDialog((str, result) =>
                        {
                            if (result != null)
                            {
                                vm.Model.ColorDataFileName = ((PropDict)result).Get<string>("SelectedDeviceLinkFilePath");
                                // Each of the three difference values is optional; a missing key
                                // clears its field rather than keeping the earlier value.
                                if (((PropDict)result).Contains("m_now"))
                                {
                                    vm.Model.ColorDifferenceThisTime = ((PropDict)result).Get<double>("m_now").ToString(DOUBLE_FORMAT);
                                }
                                else
                                {
                                    vm.Model.ColorDifferenceThisTime = string.Empty;
                                }
                                if (((PropDict)result).Contains("m_old"))
                                {
                                    vm.Model.ColorDifferenceLastTime = ((PropDict)result).Get<double>("m_old").ToString(DOUBLE_FORMAT);
                                }
                                else
                                {
                                    vm.Model.ColorDifferenceLastTime = string.Empty;
                                }
                                if (((PropDict)result).Contains("m_older"))
                                {
                                    vm.Model.ColorDifferenceTimeBeforeLast = ((PropDict)result).Get<double>("m_older").ToString(DOUBLE_FORMAT);
                                }
                                else
                                {
                                    vm.Model.ColorDifferenceTimeBeforeLast = string.Empty;
                                }
                                // The full path is kept in a model field separate from the display
                                // name, and SourceType is read as a uint.
                                vm.Model._colorDataFullPathForService = ((PropDict)result).Get<string>("ColorDataFullPath");

                                vm.Model.SourceType = ((PropDict)result).Get<uint>("SourceType");
                                if (!string.IsNullOrEmpty(vm.FeedBackName))
                                {
                                    // Takes the text after the last underscore and removes "FB",
                                    // e.g. a name ending "_FB30" gives 30. A name without an
                                    // underscore uses the whole name; any text that does not
                                    // convert to a 16-bit number shows no message.
                                    short usefullLength;
                                    bool isCount = short.TryParse((vm.FeedBackName.Substring(vm.FeedBackName.LastIndexOf("_") + 1, vm.FeedBackName.Length - (vm.FeedBackName.LastIndexOf("_") + 1))).Replace("FB", string.Empty), out usefullLength);
                                    // When the count parsed and m_comp_now is present, the count
                                    // and the three m_comp values go to the model, which builds
                                    // the message.
                                    if (isCount && ((PropDict)result).Contains("m_comp_now"))
                                    {
                                        vm.Model.ShowMessage(usefullLength, ((PropDict)result).Get<double>("m_comp_now"), ((PropDict)result).Get<double>("m_comp_old"), ((PropDict)result).Get<double>("m_comp_older"));
                                    }
                                }
                            }
                            else
                            {
                                // When the dialog returns no result, the file name, the three
                                // differences and the message are cleared, and SourceType goes
                                // back to 1.
                                vm.Model.ColorDataFileName = string.Empty;
                                vm.Model.ColorDifferenceThisTime = string.Empty;
                                vm.Model.ColorDifferenceLastTime = string.Empty;
                                vm.Model.ColorDifferenceTimeBeforeLast = string.Empty;
                                vm.Model.ColorDataFileMsg = string.Empty;
                                vm.Model.SourceType = 1u;
                            }
                        });
                }
            }
        }
    }
}
