/*
 * Validates the back-side spot replacement name held in the job model, then opens the spot edit
 * dialog and stores the name it returns. Execute resets the two working lists and runs
 * CheckSpTonerPlateReplaceName. Depending on the result, it opens the dialog or shows the matching
 * warning. An empty name skips validation and opens the dialog directly. The list separator is ';'
 * under de-DE, es-ES, it-IT and fr-FR and ',' otherwise, and CheckCommaMark splits on whichever
 * was last set.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class SpTonerPlateReplaceSpotBackCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// Holds the current list separator, not a fixed comma; CheckSpTonerPlateReplaceName
        /// overwrites it on every call, so CheckCommaMark relies on that method having run first.
        /// </summary>
        private char COMMA_CHAR = ',';
        private List<string> _tempValueList = new List<string>();
        /// <summary>
        /// Names already seen during one check, used to spot a name given twice.
        /// </summary>
        private List<string> _originalList = new List<string>();

        #region Constructor
        public SpTonerPlateReplaceSpotBackCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }
        #endregion

        #region Implement ActiveCommandBase

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsSpTonerPlateReplaceBackUnitEnabled)
                return false;
            return true;
        }

        public override void Execute(object parameter)
        {
            // Both lists are recreated here so names from an earlier run are not counted as
            // duplicates.
            _tempValueList = new List<string>();
            _originalList = new List<string>();
            if (!string.IsNullOrEmpty(_viewModel.Model.SpTonerPlateReplaceSpotNameBack))
            {
                CHECK_RESULT result = CheckSpTonerPlateReplaceName(_viewModel.Model.SpTonerPlateReplaceSpotNameBack);
                switch (result)
                {
                    case CHECK_RESULT.OK:
                        OpenSpTonerPlateReplaceSpotNameBackDialog(_viewModel.Model.IsLocalDataMode);
                        break;
                    case CHECK_RESULT.SAME_ERR:
                        AsyncMessage.ShowWarningMessage(null, 1, "spTonerPlateReplace_same_err");
                        break;
                    case CHECK_RESULT.COMMAMARK_ERR:
                        // The message choice follows the same locale set that switches the
                        // separator to ';', so the warning can name the right mark.
                        string locale = AppSettings.Current.CurrentLocale;
                        if (locale == "de-DE" || locale == "es-ES" || locale == "it-IT" || locale == "fr-FR")
                            AsyncMessage.ShowWarningMessage(null, 1, "spTonerPlateReplaceSpotName_Europe_commaMark_err");
                        else
                            AsyncMessage.ShowWarningMessage(null, 1, "spTonerPlateReplaceSpotName_commaMark_err");
                        break;
                    case CHECK_RESULT.MAXBYTELENGTH_ERR:
                        AsyncMessage.ShowWarningMessage(null, 1, "spTonerPlateReplace_maxbyte_warning");
                        break;
                }
            }
            else
            {
                OpenSpTonerPlateReplaceSpotNameBackDialog(_viewModel.Model.IsLocalDataMode);
            }
        }

        private void OpenSpTonerPlateReplaceSpotNameBackDialog(bool isLocalDataMode)
        {
            try
            {
                SpTonerPlateReplaceSpotEditFactory factory = new SpTonerPlateReplaceSpotEditFactory(isLocalDataMode, _viewModel.JobRscSetName, _viewModel.ProfileName, _viewModel.ProfileType, _viewModel.SpotColorCorrectionIntentData);
                // A null name means no result, and the model keeps its previous value.
                factory.ShowDialog((result, name) =>
                {
                    if (name == null)
                        return;
                    _viewModel.Model.SpTonerPlateReplaceSpotNameBack = (string)name;
                }, _viewModel.Model.SpTonerPlateReplaceSpotNameBack);
            }
            catch (Exception e)
            {
                Logger.Debug(e.StackTrace);
            }
        }

        private CHECK_RESULT CheckSpTonerPlateReplaceName(string SpTonerPlateReplaceSpotName)
        {
            string locale = AppSettings.Current.CurrentLocale;
            if (locale == "de-DE" || locale == "es-ES" || locale == "it-IT" || locale == "fr-FR")
                COMMA_CHAR = ';';
            else
                COMMA_CHAR = ',';
            // Counts characters, not bytes: a 511-character name is rejected before any splitting.
            if (SpTonerPlateReplaceSpotName.Length > 510)
                return CHECK_RESULT.MAXBYTELENGTH_ERR;
            CHECK_RESULT result = CHECK_RESULT.OK;
            // Without a separator the whole string is one name; since Execute has just emptied
            // _originalList, that branch returns OK.
            if (SpTonerPlateReplaceSpotName.Contains(COMMA_CHAR))
            {
                result = CheckCommaMark(SpTonerPlateReplaceSpotName, ref _tempValueList); //commaMark error
                if (result == CHECK_RESULT.OK)
                {
                    // Example with ',': "A,B,A" splits into A, B, A; A and B are added, and the
                    // second A returns SAME_ERR.
                    foreach (string temp in _tempValueList)
                    {
                        if (_originalList.Contains(temp))
                            return CHECK_RESULT.SAME_ERR;
                        _originalList.Add(temp);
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
                if (_originalList.Contains(SpTonerPlateReplaceSpotName))
                    return CHECK_RESULT.SAME_ERR; //same error
                else
                    _originalList.Add(SpTonerPlateReplaceSpotName);
            }
            return CHECK_RESULT.OK;
        }

        private CHECK_RESULT CheckCommaMark(string value, ref List<string> stringList)
        {
            // Split keeps empty pieces, so "A,,B", ",A" and "A," each produce an empty entry and
            // give COMMAMARK_ERR.
            stringList = value.Split(COMMA_CHAR).ToList();
            bool isNull = false;
            for (int i = 0; i < stringList.Count; i++)
            {
                if (string.IsNullOrEmpty(stringList[i]))
                {
                    isNull = true;
                    break;
                }
            }
            if (isNull) //mark error
                return CHECK_RESULT.COMMAMARK_ERR;
            if (!string.IsNullOrEmpty(stringList[0]) && !string.IsNullOrEmpty(stringList[stringList.Count - 1]))
                return CHECK_RESULT.OK;
            return CHECK_RESULT.COMMAMARK_ERR; //mark error
        }
        #endregion
    }
}
