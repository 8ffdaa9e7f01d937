/*
 * Validates the front-side spot replacement name held in the job model, then opens the spot edit
 * dialog and stores the name it returns. Execute recreates the working lists and runs
 * CheckSpTonerPlateReplaceName. It then opens the dialog on OK, or shows the warning that matches
 * the failure. An empty name opens the dialog with no check. The separator is ';' for de-DE,
 * es-ES, it-IT and fr-FR and ',' otherwise, and is set by the name check before CheckCommaMark
 * splits on it.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class SpTonerPlateReplaceSpotFrontCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// Stores whichever separator the current locale uses; it is reassigned on every
        /// CheckSpTonerPlateReplaceName call, and CheckCommaMark reads it afterwards.
        /// </summary>
        private char COMMA_CHAR = ',';
        private List<string> _tempValueList = new List<string>();
        /// <summary>
        /// Collects each name once during a check; a second occurrence of a name is reported as
        /// SAME_ERR.
        /// </summary>
        private List<string> _originalList = new List<string>();
        #region Constructor
        public SpTonerPlateReplaceSpotFrontCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }
        #endregion

        #region Implement ActiveCommandBase

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsSpTonerPlateReplaceFrontUnitEnabled)
                return false;
            return true;
        }

        public override void Execute(object parameter)
        {
            // Fresh lists per run keep names from a previous Execute from being treated as
            // duplicates.
            _tempValueList = new List<string>();
            _originalList = new List<string>();
            if (!string.IsNullOrEmpty(_viewModel.Model.SpTonerPlateReplaceSpotNameFront))
            {
                CHECK_RESULT result = CheckSpTonerPlateReplaceName(_viewModel.Model.SpTonerPlateReplaceSpotNameFront);
                switch(result)
                {
                    case CHECK_RESULT.OK:
                        OpenSpTonerPlateReplaceSpotNameFrontDialog(_viewModel.Model.IsLocalDataMode);
                        break;
                    case CHECK_RESULT.SAME_ERR:
                        AsyncMessage.ShowWarningMessage(null, 1, "spTonerPlateReplace_same_err");
                        break;
                    case CHECK_RESULT.COMMAMARK_ERR:
                        // The warning variant is chosen with the same locale test that selects ';'
                        // as separator, so the message matches the expected mark.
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
                OpenSpTonerPlateReplaceSpotNameFrontDialog(_viewModel.Model.IsLocalDataMode);
            }
        }

        private void OpenSpTonerPlateReplaceSpotNameFrontDialog(bool isLocalDataMode)
        {
            try
            {
                SpTonerPlateReplaceSpotEditFactory factory = new SpTonerPlateReplaceSpotEditFactory(isLocalDataMode, _viewModel.JobRscSetName, _viewModel.ProfileName, _viewModel.ProfileType, _viewModel.SpotColorCorrectionIntentData);
                // When the dialog returns a null name the model is left unchanged; otherwise the
                // returned string replaces the front name.
                factory.ShowDialog((result, name) =>
                {
                    if (name == null)
                        return;
                    _viewModel.Model.SpTonerPlateReplaceSpotNameFront = (string)name;
                }, _viewModel.Model.SpTonerPlateReplaceSpotNameFront);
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
            // A length above 510 characters returns MAXBYTELENGTH_ERR before the separator is
            // examined.
            if (SpTonerPlateReplaceSpotName.Length > 510)
                return CHECK_RESULT.MAXBYTELENGTH_ERR;
            CHECK_RESULT result = CHECK_RESULT.OK;
            // A name without a separator is checked as a single entry against the just-emptied
            // _originalList, so it returns OK when called from Execute.
            if (SpTonerPlateReplaceSpotName.Contains(COMMA_CHAR))
            {
                result = CheckCommaMark(SpTonerPlateReplaceSpotName, ref _tempValueList);//commaMark error
                if (result == CHECK_RESULT.OK)
                {
                    // Example under fr-FR: "X;Y;X" yields X, Y, X, and the repeated X returns
                    // SAME_ERR; "X;Y" returns OK.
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
            // Empty pieces from Split, as in "X;;Y", a leading separator or a trailing one, make
            // the result COMMAMARK_ERR.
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
