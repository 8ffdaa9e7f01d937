/*
 * Lets the user edit the eleven LCDS AS400 print settings held on the job properties view model.
 * Execute copies them into an LCDS_SPEC_AS400 object that seeds a settings dialog. The dialog's
 * callback then copies the returned object back, field by field.
 */
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Specify AS400 Command設定
    /// </summary>
    public class LcdsSpecifyAs400Command : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// Same instance that is passed to the base constructor; Execute reads and writes the
        /// settings through it.
        /// </summary>
        private JobPropsViewModel _vm;
        public LcdsSpecifyAs400Command(JobPropsViewModel viewModel)
            : base(viewModel)
        {
            _vm = viewModel;
        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsLcdsSpecifyAs400UnitEnabled) return false;
            // The command is enabled only when the unit flag and the LcdsSpecifyAs400 option are
            // both true.
            if (!_viewModel.LcdsSpecifyAs400) return false;
            return true;
        }

        public override void Execute(object parameter)
        {
            try
            {
                // A snapshot of the current values in a new object, so the view model changes only
                // when the callback writes back.
                var factory = new LcdsSpecifyAs400SettingFactory(new LCDS_SPEC_AS400()
                {
                    LcdsAs400OneByteCpi = _vm.LcdsAs400OneByteCpi,
                    LcdsAs400TwoByteCpi = _vm.LcdsAs400TwoByteCpi,
                    LcdsAs400OneByteFont = _vm.LcdsAs400OneByteFont,
                    LcdsAs400TwoByteFont = _vm.LcdsAs400TwoByteFont,
                    LcdsAs400SoSi = _vm.LcdsAs400SoSi,
                    LcdsAs400Lpi = _vm.LcdsAs400Lpi,
                    LcdsAs400FormatLength = _vm.LcdsAs400FormatLength,
                    LcdsAs400FormatLengthValue = _vm.LcdsAs400FormatLengthValue,
                    LcdsAs400FormatWidth = _vm.LcdsAs400FormatWidth,
                    LcdsAs400FormatWidthValue = _vm.LcdsAs400FormatWidthValue,
                    LcdsAs400PaperSize = _vm.LcdsAs400PaperSize
                });
                factory.ShowDialog((result, setting) =>
                {
                    // A null setting leaves every field unchanged.
                    if (setting == null) return;
                    LCDS_SPEC_AS400 settings = new LCDS_SPEC_AS400();
                    settings = (LCDS_SPEC_AS400)setting;
                    // These assignments match the initializer above one for one, so a field added
                    // to one list must be added to the other.
                    _vm.LcdsAs400OneByteCpi = settings.LcdsAs400OneByteCpi;
                    _vm.LcdsAs400TwoByteCpi = settings.LcdsAs400TwoByteCpi;
                    _vm.LcdsAs400OneByteFont = settings.LcdsAs400OneByteFont;
                    _vm.LcdsAs400TwoByteFont = settings.LcdsAs400TwoByteFont;
                    _vm.LcdsAs400SoSi = settings.LcdsAs400SoSi;
                    _vm.LcdsAs400Lpi = settings.LcdsAs400Lpi;
                    _vm.LcdsAs400FormatLength = settings.LcdsAs400FormatLength;
                    _vm.LcdsAs400FormatLengthValue = settings.LcdsAs400FormatLengthValue;
                    _vm.LcdsAs400FormatWidth = settings.LcdsAs400FormatWidth;
                    _vm.LcdsAs400FormatWidthValue = settings.LcdsAs400FormatWidthValue;
                    _vm.LcdsAs400PaperSize = settings.LcdsAs400PaperSize;
                });
            }
            catch (System.Exception ex)
            {
                // Failures are logged at debug level with the stack trace and swallowed.
                Foundation.Logger.Debug(ex.StackTrace);
            }
        }
    }
}
