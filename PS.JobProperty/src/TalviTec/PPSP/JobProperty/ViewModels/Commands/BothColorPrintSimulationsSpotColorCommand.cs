/*
 * Validates the two-color press simulation spot name typed in the job properties and, when it
 * passes, opens the spot color print simulation dialog. The text is a comma-separated list of
 * entries, each a bare name, a name=target pair or a name==CMYK value list such as C40M20. Execute
 * clears four lists, and CheckSpotName and CheckDoubleEqualMark then fill three of them in step
 * while validating. The dialog factory receives those lists, so index i in each list describes the
 * same entry. The first failing check stops validation, shows a warning keyed to its CHECK_RESULT
 * and keeps the dialog closed; a non-null dialog result replaces the spot name.
 */
using System.Windows.Input;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Linq;
using System.Collections.Generic;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System.Text.RegularExpressions;
using System.Text;
using System;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
  public  class BothColorPrintSimulationsSpotColorCommand: ICommand 
    {

        /// <summary>
        /// Supplies the spot name, the flags read by CanExecute and the local data mode passed to
        /// the dialog, and receives the dialog result.
        /// </summary>
        private JobPropsViewModel _model;
        private string _value = string.Empty;
        /// <summary>
        /// Holds the comma-split entries from CheckCommaMark; entries are compared and stored as
        /// split, so surrounding spaces stay part of a name.
        /// </summary>
        private List<string> _tempValueList = new List<string>();
        /// <summary>
        /// Names on the left of each entry. Together with _markList (empty, "=" or "==") and
        /// _destinationList (the text right of the mark, or the collected CMYK tokens), it forms
        /// parallel lists that each grow by one item per accepted entry.
        /// </summary>
        private List<string> _originalList = new List<string>();
        private List<string> _destinationList = new List<string>();
        private List<string> _markList = new List<string>();

        //  Mark
        private const string BEGIN_EQUAL_MARK = "^=";
        /// <summary>
        /// Together with BEGIN_EQUAL_MARK, this is used as a regular expression, so
        /// CheckBeginOrEndIsEqualMark rejects text whose first or last character is '='.
        /// </summary>
        private const string END_EQUAL_MARK = "=$";
        private const string EQUAL_MARK = "=";
        private const char EQUAL_MARK_CHAR = '=';
        private const string DOUBLE_EQUAL_MARK = "==";
        private const char COMMA_CHAR = ',';

        //  Rule
        private const string C_MARK = "(C[0-9]+|c[0-9]+)";
        /// <summary>
        /// Each plate pattern matches one letter in either case followed by one or more digits, and
        /// it can match inside longer text: in "XM5Z" it finds "M5".
        /// </summary>
        private const string M_MARK = "(M[0-9]+|m[0-9]+)";
        private const string Y_MARK = "(Y[0-9]+|y[0-9]+)";
        private const string K_MARK = "(K[0-9]+|k[0-9]+)";
        /// <summary>
        /// Upper bound for a plate value in CheckCMYKFormat; 100 passes and 101 gives
        /// CMYKEQUALMARK_ERR.
        /// </summary>
        private const int CMYK_MAX = 100;

        /// <summary>
        /// Outcome of validation; Execute maps each error value to its own warning message key, and
        /// OK opens the dialog.
        /// </summary>
        enum CHECK_RESULT
        {
            OK = 1,
            EQUALMARK_ERR = 2,
            COMMAMARK_ERR = 3,
            DOUBLEEQUALMARK_ERR = 4,
            SAME_ERR = 5,
            CMYKEQUALMARK_ERR = 6
        }

        public BothColorPrintSimulationsSpotColorCommand(JobPropsViewModel model)
        {
            _model = model;
        }

        #region ICommand

        /// <summary>
        /// Copies the handler into a local first, so the null check and the call use the same
        /// delegate even if a subscriber is removed in between.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            var hand = CanExecuteChanged;
            if (hand != null)
            {
                hand(this, EventArgs.Empty);
            }
        }

        public event System.EventHandler CanExecuteChanged;

        /// <summary>
        /// command is execute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool CanExecute(object parameter)
        {
            // The button is usable only when the unit is enabled and both the two-color press
            // simulation and its spot plate option are switched on.
            if (!_model.IsBothColorPrintSimulationsUnitEnabled)
            {
                return false;
            }
            return (_model != null && _model.TwoColorPressSimulation && _model.TwoColorPressSimulationSpotPlate);
        }

        /// <summary>
        /// button click event
        /// </summary>
        /// <param name="parameter"></param>
        public void Execute(object parameter)
        {
            // Fresh lists on each run mean that entries from an earlier run, including a run that
            // failed partway, never reach the dialog.
            _tempValueList = new List<string>();
            _originalList = new List<string>();
            _destinationList = new List<string>();
            _markList = new List<string>();
            CHECK_RESULT checkResult = CHECK_RESULT.OK;
            // An empty spot name skips validation and opens the dialog with all lists empty.
            if (!string.IsNullOrEmpty(_model.TwoColorPressSimulationSpotSpotName))
            {
                checkResult = CheckSpotName(_model.TwoColorPressSimulationSpotSpotName);

                switch (checkResult)
                {
                    case CHECK_RESULT.OK:
                        OpenSpotColorPrintSimulationDialog(_model.IsLocalDataMode);
                        break;
                    case CHECK_RESULT.SAME_ERR:
                        TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(null, 1, "BothColorPrintSimulationsSpotColor_Same_Err");
                        break;
                    case CHECK_RESULT.CMYKEQUALMARK_ERR:
                        TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(null, 1, "BothColorPrintSimulationsSpotColor_CMYKEqualMark_Err");
                        break;
                    case CHECK_RESULT.COMMAMARK_ERR:
                        TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(null, 1, "BothColorPrintSimulationsSpotColor_CommaMark_Err");
                        break;
                    case CHECK_RESULT.DOUBLEEQUALMARK_ERR:
                        TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(null, 1, "BothColorPrintSimulationsSpotColor_DoubleEqualMark_Err");
                        break;
                    case CHECK_RESULT.EQUALMARK_ERR:
                        TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(null, 1, "BothColorPrintSimulationsSpotColor_EqualMark_Err");
                        break;
                }
            }
            else
            {
                OpenSpotColorPrintSimulationDialog(_model.IsLocalDataMode);
            }
        }
    
        #endregion

        #region private method

        private void OpenSpotColorPrintSimulationDialog(bool isLocalDataMode)
        { 
            // The raw spot name and the three parallel lists built by CheckSpotName are handed to
            // the factory together.
            var dialogFactory = new TalviTec.PPSP.ResourceManager.Cms.SpotColorPrintSimulationDialogFactory(_model.TwoColorPressSimulationSpotSpotName,_originalList,_destinationList,_markList,isLocalDataMode);

            ((DialogFactory<SpotColorPrintSimulationDialogModel, SpotColorPrintSimulationDialogVM, SpotColorPrintSimulationDialogView>)dialogFactory).ShowDialog(
                (str, res) =>
                {
                    // A null result leaves the spot name unchanged; otherwise the returned string
                    // replaces it, which also changes what the next Execute validates.
                    if(res!=null)
                    {
                        _model.TwoColorPressSimulationSpotSpotName = (string)res;
                    }
                });

        }

        private CHECK_RESULT CheckSpotName(string spotName)
        {
            CHECK_RESULT result = CHECK_RESULT.OK;
            // Rejects a whole text such as "=Red" or "Red,Blue=" before any splitting.
            result = CheckBeginOrEndIsEqualMark(spotName);

            if (result != CHECK_RESULT.OK)
            {
                return result;
            }

            // Comma branch: split the text, then validate each entry on its own; the else branch
            // handles a single entry the same way.
            if (spotName.Contains(COMMA_CHAR))
            {
                // Splits the model's spot name, which is the same value Execute passed in as
                // spotName, into _tempValueList.
                result = CheckCommaMark(_model.TwoColorPressSimulationSpotSpotName, ref _tempValueList);

                if (result != CHECK_RESULT.OK)
                {
                    return result;
                }

                // Entries are processed left to right and the first failure is returned, so the
                // lists may already hold earlier entries when an error comes back.
                foreach (var temp in _tempValueList)
                {
                    if (temp.Contains(EQUAL_MARK))
                    {
                        result = CheckBeginOrEndIsEqualMark(temp);
                        if (result != CHECK_RESULT.OK)
                        {
                            return result;
                        }
                        result = CheckDoubleEqualMark(temp);
                        if (result != CHECK_RESULT.OK)
                        {
                            return result;
                        }
                    }
                    else
                    {
                        //  reduplication
                        if (_originalList.Contains(temp))
                        {
                            // A bare name already recorded by an earlier entry of any form counts
                            // as a duplicate; "Red=Blue,Red" fails here on its second entry.
                            return CHECK_RESULT.SAME_ERR;
                        }
                        else
                        {
                            // A bare name gets an empty mark and an empty destination, which keeps
                            // the three lists aligned.
                            _originalList.Add(temp);
                            _markList.Add(string.Empty);
                            _destinationList.Add(string.Empty);

                        }
                    }
                }
                return result;
            }
            else
            {
                // Without commas the whole text is one entry; its begin and end check repeats the
                // one already done at the top.
                if (spotName.Contains(EQUAL_MARK))
                {
                    result = CheckBeginOrEndIsEqualMark(spotName);

                    if (result != CHECK_RESULT.OK)
                    {
                        return result;
                    }
                    result = CheckDoubleEqualMark(spotName);
                    if (result != CHECK_RESULT.OK)
                    {
                        return result;
                    }
                }
                else
                {
                    //  reduplication
                    if (_originalList.Contains(spotName))
                    {
                        return CHECK_RESULT.SAME_ERR;
                    }
                    else
                    {
                        _originalList.Add(spotName);
                        _markList.Add(string.Empty);
                        _destinationList.Add(string.Empty);
                    }
                }
            }
            return CHECK_RESULT.OK;
        }

        /// <summary>
        /// =^Spot name
        /// Spot name=$
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private CHECK_RESULT CheckBeginOrEndIsEqualMark(string value)
        {
            // A match of either pattern means the value starts or ends with '='.
            Regex regBeginEquel = new Regex(BEGIN_EQUAL_MARK);
            Regex regEndEquel = new Regex(END_EQUAL_MARK);

            if (regBeginEquel.IsMatch(value) || regEndEquel.IsMatch(value))
            {
                return CHECK_RESULT.EQUALMARK_ERR;
            }
            return CHECK_RESULT.OK;
        }

        /// <summary>
        /// input some value and coma is first or last
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private CHECK_RESULT CheckCommaMark(string value, ref List<string> stringList)
        {
            // Split keeps empty pieces, so a leading, trailing or doubled comma shows up as an
            // empty entry: "A,,B" gives ["A", "", "B"] and ",A" gives ["", "A"].
            stringList = value.Split(COMMA_CHAR).ToList();
            bool haveEmptyValue = false;
            for (int i = 0; i < stringList.Count; i++)
            {
                // Stops at the first empty entry, since one is enough to reject the whole list.
                if (string.IsNullOrEmpty(stringList[i]))
                {
                    haveEmptyValue = true;
                    break;
                }
            }

            if (haveEmptyValue)
            {
                return CHECK_RESULT.COMMAMARK_ERR;
            }

            if (!string.IsNullOrEmpty(stringList[0]) && !string.IsNullOrEmpty(stringList.Last()))
            {
                return CHECK_RESULT.OK;
            }
            else
            {
                return CHECK_RESULT.COMMAMARK_ERR;
            }

        }

        private CHECK_RESULT CheckDoubleEqualMark(string value)
        {
            // In the "==" form, the right side must be CMYK plate values and becomes the
            // destination; the single '=' form is handled in the else branch.
            if (value.Contains(DOUBLE_EQUAL_MARK))
            {
                CHECK_RESULT result = CHECK_RESULT.OK;
                string[] split = { DOUBLE_EQUAL_MARK };
                StringBuilder sb = new StringBuilder();
                // More than one "==" is rejected; "A==C10==M5" splits into three pieces.
                if (value.Split(split, StringSplitOptions.None).Length > 2)
                {
                    return CHECK_RESULT.DOUBLEEQUALMARK_ERR;
                }

                // A stray '=' next to the "==" also fails; "A===C10" splits into "A" and "=C10".
                foreach (var tempValue in value.Split(split, StringSplitOptions.None))
                {
                    if (tempValue.Contains(EQUAL_MARK_CHAR))
                    {
                        return CHECK_RESULT.DOUBLEEQUALMARK_ERR;
                    }
                }

                // Each CheckCMYKFormat call removes its accepted token from cmykString and appends
                // it to sb. The checks run in C, M, Y, K order, so sb collects tokens in that
                // order whatever the input order.
                string cmykString = value.Split(split, StringSplitOptions.None)[1];
                result = CheckCMYKFormat(ref cmykString, C_MARK, Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_C, ref sb);
                if (result != CHECK_RESULT.OK)
                {
                    return result;
                }
                result = CheckCMYKFormat(ref cmykString, M_MARK, Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_M, ref sb);
                if (result != CHECK_RESULT.OK)
                {
                    return result;
                }
                result = CheckCMYKFormat(ref cmykString, Y_MARK, Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_Y, ref sb);
                if (result != CHECK_RESULT.OK)
                {
                    return result;
                }
                result = CheckCMYKFormat(ref cmykString, K_MARK, Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_K, ref sb);
                if (result != CHECK_RESULT.OK)
                {
                    return result;
                }

                // Anything other than whitespace that is left after removing the four tokens is
                // invalid: "Gold==C40 K20" leaves only a space and passes, while "Gold==C40X"
                // leaves "X" and fails.
                if (!string.IsNullOrEmpty(cmykString.Trim()))
                {
                    return CHECK_RESULT.CMYKEQUALMARK_ERR;
                }
                else
                {
                    // The name left of "==" is checked against every name recorded so far,
                    // whichever form recorded it.
                    if (_originalList.Contains(value.Split(split, StringSplitOptions.None)[0]))
                    {
                        return CHECK_RESULT.SAME_ERR;
                    }
                    else
                    {
                        // For example, if both values are within range, "Gold==K20C40" records
                        // original "Gold", mark "==" and destination "C40K20"; each token keeps
                        // its typed case but C is placed before K.
                        _originalList.Add(value.Split(split, StringSplitOptions.None)[0]);
                        _markList.Add(DOUBLE_EQUAL_MARK);
                        _destinationList.Add(sb.ToString());     
                        return CHECK_RESULT.OK;
                    }
                }
            }
            else
            {
                // In the single '=' form, more than one '=' fails; "A=B=C" splits into three
                // pieces.
                if (value.Split(EQUAL_MARK_CHAR).Length > 2)
                {
                    return CHECK_RESULT.DOUBLEEQUALMARK_ERR;
                }
                else
                {
                    if (_originalList.Contains(value.Split(EQUAL_MARK_CHAR)[0]))
                    {
                        return CHECK_RESULT.SAME_ERR;
                    }
                    else
                    {
                        // "Red=Blue" records original "Red", mark "=" and destination "Blue". The
                        // destination gets no further checks, and callers only pass text
                        // containing '=', so the second piece exists.
                        _originalList.Add(value.Split(EQUAL_MARK_CHAR)[0]);
                        _markList.Add(EQUAL_MARK);
                        _destinationList.Add(value.Split(EQUAL_MARK_CHAR)[1]);                   
                    }
                }
            }
            
            return CHECK_RESULT.OK;
            
        }

        private CHECK_RESULT CheckCMYKFormat(ref string value,string rule,string colorType,ref StringBuilder resultValue)
        {
            // Validates one plate in the CMYK text: an absent plate is fine, one occurrence must
            // parse to a value no greater than CMYK_MAX, and two or more occurrences fail.
            Regex regex = new Regex(rule);
            MatchCollection matches = regex.Matches(value);
            // A missing plate is allowed and leaves both value and resultValue untouched.
            if (matches.Count == 0)
            {
                return CHECK_RESULT.OK;
            }

            if (matches.Count == 1)
            {
                try
                {
                    // The match is upper-cased and the colorType text is removed before parsing
                    // what remains. If that is not a number, or is too large for an int (such as
                    // "C99999999999"), int.Parse throws and the catch returns CMYKEQUALMARK_ERR.
                    if (int.Parse(matches[0].Value.ToUpper().Replace(colorType, string.Empty)) > CMYK_MAX)
                    {
                        return CHECK_RESULT.CMYKEQUALMARK_ERR;
                    }
                    // The token is stored as typed, and every occurrence of it is deleted from
                    // value, which the caller then checks for leftovers.
                    resultValue.Append(matches[0].Value);
                    value = value.Replace(matches[0].Value, string.Empty);
                    return CHECK_RESULT.OK;
                }
                catch
                {
                    return CHECK_RESULT.CMYKEQUALMARK_ERR;
                }
            }
            else
            {
                // Two or more matches of the same plate fail; "C10C20" is one example.
                return CHECK_RESULT.CMYKEQUALMARK_ERR;
            }


        }

        #endregion
    }
}
