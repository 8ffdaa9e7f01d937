/*
 * Validates a two-color press simulation entry for one plate and opens the simulation dialog with
 * a normalized form of it. The plate is C, M, Y or K, chosen by comparing _title with the
 * localized plate captions. CanExecute requires simulation to be on and that plate's flag to be
 * set. Execute takes the plate's spot name from the view model passed as parameter and runs
 * CheckCMYKSimulationName, which sets _value on success. The dialog then starts from _value, and a
 * non-null result is written back to the same plate's spot name. A failed check shows a warning
 * instead.
 */
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class TwoColorPrintSimulationCommand : ICommand
    {

        private const string EQUAL = "=";
        /// <summary>
        /// Anchored pattern: it matches only a '=' at the very start of the text, so it matches at
        /// most once.
        /// </summary>
        private const string EQUAL_MARK = "^=";
        /// <summary>
        /// Matches C or c followed by digits and an optional fraction of one or two digits, e.g.
        /// C50 or c12.5; the M, Y and K patterns work the same way.
        /// </summary>
        private const string C_MARK = "(C[0-9]+(\\.[0-9]{1,2})?|c[0-9]+(\\.[0-9]{1,2})?)";
        private const string M_MARK = "(M[0-9]+(\\.[0-9]{1,2})?|m[0-9]+(\\.[0-9]{1,2})?)";
        private const string Y_MARK = "(Y[0-9]+(\\.[0-9]{1,2})?|y[0-9]+(\\.[0-9]{1,2})?)";
        private const string K_MARK = "(K[0-9]+(\\.[0-9]{1,2})?|k[0-9]+(\\.[0-9]{1,2})?)";
        private const string CUT_OFF = "|";
        private const string ZERO = "0";
        private const int CMYK_MAX = 100;
        /// <summary>
        /// Builds the normalized value during one check; it is recreated whenever the entry starts
        /// with '='.
        /// </summary>
        private StringBuilder _tempValue;
        #region Private Field
        private string _title = string.Empty;
        /// <summary>
        /// Result of the last successful check, handed to the dialog as its starting text.
        /// </summary>
        private string _value = string.Empty;
        private JobPropsViewModel _vm;
        #endregion
        #region Constructor
        public TwoColorPrintSimulationCommand()
            : this(string.Empty, null)
        {
        }

        public TwoColorPrintSimulationCommand(string title, JobPropsViewModel vm)
        {
            _title = title;
            _vm = vm;
        }
        #endregion

        public void RaiseCanExecuteChanged()
        {
            var handler = CanExecuteChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
        #region Implement ICommand
        public event EventHandler CanExecuteChanged;
        public bool CanExecute(object parameter)
        {
            // Any title other than the C, M or Y caption, including the empty title from the
            // parameterless constructor, is treated as the K plate.
            if (JobPropertyStrings.WithSpecifiedPlates_C.Equals(_title))
                return _vm != null && _vm.TwoColorPressSimulation == true && _vm.TwoColorPressSimulationCPlate == true;
            else if (JobPropertyStrings.WithSpecifiedPlates_M.Equals(_title))
                return _vm != null && _vm.TwoColorPressSimulation == true && _vm.TwoColorPressSimulationMPlate == true;
            else if (JobPropertyStrings.WithSpecifiedPlates_Y.Equals(_title))
                return _vm != null && _vm.TwoColorPressSimulation == true && _vm.TwoColorPressSimulationYPlate == true;
            else
                return _vm != null && _vm.TwoColorPressSimulation == true && _vm.TwoColorPressSimulationKPlate == true;
        }

        public void Execute(object parameter)
        {
            // A null parameter makes Execute do nothing; a non-null one is cast to
            // JobPropsViewModel on each use.
            if (parameter != null)
            {
                bool checkFormat = false;

                if (JobPropertyStrings.WithSpecifiedPlates_C.Equals(_title))
                {
                    checkFormat = CheckCMYKSimulationName(((JobPropsViewModel)parameter).TwoColorPressSimulationCSpotName);
                }
                else if (JobPropertyStrings.WithSpecifiedPlates_M.Equals(_title))
                {
                    checkFormat = CheckCMYKSimulationName(((JobPropsViewModel)parameter).TwoColorPressSimulationMSpotName);
                }
                else if (JobPropertyStrings.WithSpecifiedPlates_Y.Equals(_title))
                {
                    checkFormat = CheckCMYKSimulationName(((JobPropsViewModel)parameter).TwoColorPressSimulationYSpotName);
                }
                else
                {
                    checkFormat = CheckCMYKSimulationName(((JobPropsViewModel)parameter).TwoColorPressSimulationKSpotName);
                }
                bool isLocalMode = ((JobPropsViewModel)parameter).IsLocalDataMode;

                if (checkFormat)
                {
                    TwoColorPrintSimulationDialogFactory factory = new TwoColorPrintSimulationDialogFactory(_title, _value, isLocalMode, _vm.Model.JobRscSetName, _vm.ProfileName, _vm.ProfileType, _vm.SpotColorCorrectionIntentData);
                    factory.ShowDialog((str, res) =>
                    {
                        if (res != null)
                        {
                            if (JobPropertyStrings.WithSpecifiedPlates_C.Equals(_title))
                            {
                                ((JobPropsViewModel)parameter).TwoColorPressSimulationCSpotName = (string)res;
                            }
                            else if (JobPropertyStrings.WithSpecifiedPlates_M.Equals(_title))
                            {
                                ((JobPropsViewModel)parameter).TwoColorPressSimulationMSpotName = (string)res;
                            }
                            else if (JobPropertyStrings.WithSpecifiedPlates_Y.Equals(_title))
                            {
                                ((JobPropsViewModel)parameter).TwoColorPressSimulationYSpotName = (string)res;
                            }
                            else
                            {
                                ((JobPropsViewModel)parameter).TwoColorPressSimulationKSpotName = (string)res;
                            }
                        }
                    });
                }
                else
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "TwoColorPrintSimulation_Error");
                }

            }
        }
        #endregion

        #region Private methods
        private string AdjustCMYKSimulationName(ref string simulationName, string rule)
        {
            Regex regex = new Regex(rule);
            MatchCollection matchs = regex.Matches(simulationName);

            // No leading '=' returns an empty string. A leading '=' with no further '=' is
            // stripped and returned. A leading '=' followed by another '=' returns "|".
            if (matchs.Count == 0)
                return string.Empty;
            else if (matchs.Count == 1 && !simulationName.Remove(0, 1).Contains(EQUAL))
            {
                simulationName = simulationName.Replace(matchs[0].Value, string.Empty);
                return matchs[0].Value;
            }
            else
                return CUT_OFF;
        }

        private bool CheckCMYKSimulationName(string simulationName)
        {
            // An empty or null entry is accepted as is and becomes _value.
            if (string.IsNullOrEmpty(simulationName))
            {
                _value = simulationName;
                return true;
            }


            if (EQUAL.Equals(simulationName))
                return false;
            string temp = string.Empty;
            // Comma-to-point conversion happens before any pattern is applied, so the plate
            // patterns only need to handle '.'.
            simulationName = AdjustFormat(simulationName);
            temp = AdjustCMYKSimulationName(ref simulationName, EQUAL_MARK);

            // Text without a leading '=' is taken unchanged as a plain spot name.
            if (string.IsNullOrEmpty(temp))
            {
                _value = simulationName;
                return true;
            }

            // The built value starts with the returned marker plus "|". A "|" return also reaches
            // this point, but its '=' characters stay in the string, so the final emptiness test
            // fails.
            _tempValue = new StringBuilder();
            _tempValue.Append(temp);
            _tempValue.Append(CUT_OFF);

            // Plates are extracted in the order C, M, Y, K, and each match is removed from
            // simulationName. For "=C50M20", C50 and M20 are taken out, Y and K find nothing, and
            // nothing is left, so the check passes.
            temp = CheckCMYKSimulationName(ref simulationName, C_MARK);

            if (SetFinalValue(temp, JobPropertyStrings.WithSpecifiedPlates_C))
            {
                temp = CheckCMYKSimulationName(ref simulationName, M_MARK);
                if (SetFinalValue(temp, JobPropertyStrings.WithSpecifiedPlates_M))
                {
                    temp = CheckCMYKSimulationName(ref simulationName, Y_MARK);

                    if (SetFinalValue(temp, JobPropertyStrings.WithSpecifiedPlates_Y))
                    {
                        temp = CheckCMYKSimulationName(ref simulationName, K_MARK);
                        if (SetFinalValue(temp, JobPropertyStrings.WithSpecifiedPlates_K))
                        {
                            // Anything left besides whitespace, such as a stray letter or a second
                            // '=', fails the whole entry.
                            if (simulationName.Trim().Length == 0)
                            {
                                _value = _tempValue.ToString();
                                return true;
                            }
                            else
                                return false;
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            else
                return false;
        }

        private string AdjustFormat(string str)
        {
            string result = str;
            string locale = AppSettings.Current.CurrentLocale;
            switch (locale)
            {
                case "de-DE":
                case "it-IT":
                case "es-ES":
                case "fr-FR":
                    // In these locales a decimal comma is turned into a point, e.g. "C12,5"
                    // becomes "C12.5".
                    result = str.Replace(',', '.');
                    break;
                default:
                    result = str;
                    break;
            }
            return result;
        }

        private string CheckCMYKSimulationName(ref string simulationName, string rule)
        {
            Regex regex = new Regex(rule);
            MatchCollection matchs = regex.Matches(simulationName);

            // Two matches for one plate, e.g. "C10C20", return "|", which SetFinalValue rejects.
            if (matchs.Count == 0)
                return string.Empty;
            else if (matchs.Count == 1)
            {
                simulationName = simulationName.Replace(matchs[0].Value, string.Empty);
                return matchs[0].Value;
            }
            else
                return CUT_OFF;
        }

        private bool SetFinalValue(string temp, string colorType)
        {
            temp = CmsCommonUtils.RecoveryFormat(temp);

            // A plate with no match is appended as its caption followed by 0, so every plate
            // appears in the built value.
            if (string.IsNullOrEmpty(temp))
            {
                _tempValue.Append(colorType);
                _tempValue.Append(ZERO);
                _tempValue.Append(CUT_OFF);
                return true;
            }
            else if (CUT_OFF.Equals(temp))
                return false;
            else
            {
                try
                {
                    // The upper-cased value has the colorType text removed and the rest is parsed.
                    // A number above CMYK_MAX (100) or any parse failure returns false, e.g. C120
                    // fails.
                    if (Double.Parse(temp.ToUpper().Replace(colorType, string.Empty)) > CMYK_MAX)
                        return false;
                    _tempValue.Append(temp);
                    _tempValue.Append(CUT_OFF);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }
        #endregion
    }

}
