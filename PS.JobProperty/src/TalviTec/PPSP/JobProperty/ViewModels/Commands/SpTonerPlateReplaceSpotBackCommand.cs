/*
 * Validates the back-side spot name value for special toner plate replacement and, when it is
 * empty or valid, opens an editor whose result replaces it. The stored value may hold several
 * names separated by commas. Validation checks the byte length in the server encoding, rejects
 * empty segments and rejects repeated names. Each failure shows a warning keyed by a resource
 * string instead of opening the editor. The two list fields are scratch state for one validation
 * run and are replaced at the start of every Execute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{

    public class SpTonerPlateReplaceSpotBackCommand : ActiveCommandBase<JobPropsViewModel>
    {
        private const char COMMA_CHAR = ',';

        /// <summary>
        /// _tempValueList receives the split segments, and _originalList collects the names already
        /// seen during one check. Execute replaces both with new lists, so duplicates are only
        /// found within a single value.
        /// </summary>
        private List<string> _tempValueList = new List<string>();
        private List<string> _originalList = new List<string>();

        public SpTonerPlateReplaceSpotBackCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsSpTonerPlateReplaceBackUnitEnabled)
            {
                return false;
            }

            return true;
        }

        public override void Execute(object parameter)
        {
            _tempValueList = new List<string>();
            _originalList = new List<string>();
            // An empty value skips validation and goes straight to the editor. A non-empty value
            // must pass CheckSpTonerPlateReplaceName first; otherwise only the matching warning is
            // shown and the editor is not opened.
            if (string.IsNullOrEmpty(_viewModel.Model.SpTonerPlateReplaceSpotNameBack))
            {
                OpenSpTonerPlateReplaceSpotNameBackDialog(_viewModel.Model.IsLocalDataMode);
            }
            else
            {
                CHECK_RESULT result = CheckSpTonerPlateReplaceName(_viewModel.Model.SpTonerPlateReplaceSpotNameBack);
                switch (result)
                {
                    case CHECK_RESULT.OK:
                        OpenSpTonerPlateReplaceSpotNameBackDialog(_viewModel.Model.IsLocalDataMode);
                        break;
                    case CHECK_RESULT.SAME_ERR:
                        AsyncMessage.ShowWarningMessage((AsyncMessageViewBase.NotifyEventHandler)null, 1, "spTonerPlateReplace_same_err", new object[0]);
                        break;
                    case CHECK_RESULT.COMMAMARK_ERR:
                        AsyncMessage.ShowWarningMessage((AsyncMessageViewBase.NotifyEventHandler)null, 1, "spTonerPlateReplaceSpotName_commaMark_err", new object[0]);
                        break;
                    case CHECK_RESULT.MAXBYTELENGTH_ERR:
                        AsyncMessage.ShowWarningMessage((AsyncMessageViewBase.NotifyEventHandler)null, 1, "spTonerPlateReplace_maxbyte_warning", new object[0]);
                        break;
                }
            }
        }

        private void OpenSpTonerPlateReplaceSpotNameBackDialog(bool isLocalDataMode)
        {
            try
            {
                SpTonerPlateReplaceSpotEditFactory factory = new SpTonerPlateReplaceSpotEditFactory(isLocalDataMode);
                factory.ShowDialog((result, name) =>
                {
                    // A null result leaves the stored value as it was. Otherwise the dialog's
                    // string replaces the whole comma-separated value.
                    if (name == null) { return; }
                    _viewModel.Model.SpTonerPlateReplaceSpotNameBack = (string)name;
                }, _viewModel.Model.SpTonerPlateReplaceSpotNameBack);

            }
            catch (Exception ex) { Logger.Debug(ex.StackTrace); }
        }

        /// <summary>
        /// The checks run in order and stop at the first failure: byte length, then empty segments,
        /// then duplicates.
        /// </summary>
        private CHECK_RESULT CheckSpTonerPlateReplaceName(string SpTonerPlateReplaceSpotName)
        {
            Encoding unicodeEncoding;
            // The server encoding comes from the global system configuration. If reading it
            // throws, UTF-8 is used for the byte count instead.
            try
            {
                unicodeEncoding = SystemConfiguration.Current.ServerEncoding;
            }
            catch (Exception)
            {                
                unicodeEncoding = Encoding.GetEncoding("utf-8"); 
            }

            // The limit is on encoded bytes, not characters, so a name made of multi-byte
            // characters reaches it sooner than an ASCII name of the same length.
            if (unicodeEncoding.GetByteCount(SpTonerPlateReplaceSpotName) > (int)CHECK_LENGTH.MAXLENGTH)
            {
                return CHECK_RESULT.MAXBYTELENGTH_ERR;             
            }	
		
            CHECK_RESULT result = CHECK_RESULT.OK;
            if (SpTonerPlateReplaceSpotName.Contains(COMMA_CHAR))
            {
                result = CheckCommaMark(SpTonerPlateReplaceSpotName, ref _tempValueList);
                if (result == CHECK_RESULT.OK)
                {
                    // Segments are compared exactly and case-sensitively. "A,B,A" fails with
                    // SAME_ERR at the third segment, while "A,a" and "A, A" pass because "a" and "
                    // A" differ from "A".
                    foreach (string item in _tempValueList)
                    {
                        if (_originalList.Contains(item))
                        {
                            return CHECK_RESULT.SAME_ERR;
                        }
                        _originalList.Add(item);
                    }
                    return result;
                }
                else
                {
                    return result;
                }                
            }
            else
            {
                // Execute starts with an empty _originalList, so a single name without commas
                // passes here whenever it fits the byte limit.
                if (_originalList.Contains(SpTonerPlateReplaceSpotName))
                {
                    return CHECK_RESULT.SAME_ERR;
                }
                _originalList.Add(SpTonerPlateReplaceSpotName);                
                return CHECK_RESULT.OK;
            }
        }        

        /// <summary>
        /// Splits value on commas into stringList and returns COMMAMARK_ERR if any segment is
        /// empty. This covers a leading comma (",A"), a trailing comma ("A,") and doubled commas
        /// ("A,,B"). "A,B" returns OK, with stringList holding {"A","B"}.
        /// </summary>
        private CHECK_RESULT CheckCommaMark(string value, ref List<string> stringList)
        {
            stringList = value.Split(COMMA_CHAR).ToList();
            bool emptyFlag = false;
            for (int i = 0; i < stringList.Count; i++)
            {
                if (string.IsNullOrEmpty(stringList[i]))
                {
                    emptyFlag = true;
                    break;
                }
            }
            if (emptyFlag)
            {
                return CHECK_RESULT.COMMAMARK_ERR;
            }

            if (!string.IsNullOrEmpty(stringList[0]) && !string.IsNullOrEmpty(stringList[stringList.Count - 1]))
            {
                return CHECK_RESULT.OK;
            }
            else
            {
                return CHECK_RESULT.COMMAMARK_ERR;
            }
            
        }
    }
}
