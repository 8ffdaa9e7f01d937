/*
 * Opens the crease/top-tail-trim editor for a job, but first resolves settings that conflict with
 * it. ProcessConflictSettings chains two asynchronous checks: the joint-job check runs first, and
 * only on Yes does the job-property check run. That second check fills the conflict flag fields
 * and asks the user to accept the listed changes, after which each flagged setting is reset and
 * _openDialog runs. The editor's result comes back through _applySettings, which merges it into
 * the model and refreshes the preview and summary. The flags are shared fields, so the resets rely
 * on the values the checks just computed in the same callback chain.
 */
using System;
using System.Linq;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class CreaseTopTailTrimEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// _checkConflictJobProps and _checkConflictJointJobProps set these flags, and
        /// ProcessConflictSettings reads them after the user answers Yes to decide which settings
        /// to reset.
        /// </summary>
        private bool _isSelectedPaperSizeConflict;
        private bool _isPaperSizeWidthConflict;
        private bool _isPaperSizeLengthConflict;
        private bool _isMixSizePrintConflict;
        private bool _isStapleConflict;
        private bool _isPunchConflict;
        private bool _isFoldConflit;
        private bool _isJointJobPaperSizeOff;
        private bool _isOffsetStackingConflict;

        /// <summary>
        /// These are paper limits in thousandths of a millimetre, as the trailing comments show. A
        /// size passes when its width is at least 103179 and its height lies from 119055 to 276662
        /// inclusive; width has no upper limit.
        /// </summary>
        public readonly uint SIZE_PAPER_WIDTH_MIN = 103179;  // 103.179mm = 4.06 inch

        public readonly uint SIZE_PAPER_HEIGHT_MIN = 119055;  // 119.055mm =  4.687 inch

        public readonly uint SIZE_PAPER_HEIGHT_MAX = 276662; // 276.662mm = 10.89 inch


        public CreaseTopTailTrimEditCommand(JobPropsViewModel viewModel) : base(viewModel)
        {

        }

        /// <summary>
        /// Only the unit switch gates the command. Conflicting settings do not disable it; they are
        /// handled when it runs.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsCreaseTopTailTrimUnitEnabled)
            {
                return false;
            }
            return true;
        }

        public override void Execute(object parameter)
        {
            ProcessConflictSettings();
        }

        /// <summary>
        /// Each stage continues only when its callback receives true, so a No or any other answer
        /// stops the chain with nothing changed. Example: a joint job whose paper size icon is off
        /// and whose staple mode is not None or a saddle stitch first gets the joint-job question.
        /// Only after Yes does it get the staple question. Yes to both resets the staple to "0",
        /// sets ChangePaperSizePreIcon and opens the editor.
        /// </summary>
        private void ProcessConflictSettings()
        {
            _checkConflictJointJobProps(joint =>
            {
                if (joint)
                {
                    _checkConflictJobProps(res =>
                    {
                        if (res)
                        {
                            // The staple, punch, fold, mix size and offset resets write the same
                            // value that the confirmation message listed as the changed setting,
                            // so what the user accepted is what is applied.
                            if (_isStapleConflict)
                            {
                                _viewModel.Model.StapleModeUI = "0";
                            }

                            if (_isPunchConflict)
                            {
                                _viewModel.Model.PunchUI = "0";
                            }

                            if (_isFoldConflit)
                            {
                                _viewModel.Model.Fold = "0";
                            }

                            if (_isMixSizePrintConflict)
                            {
                                _viewModel.Model.MixSizePrint = false;
                            }

                            if (_isOffsetStackingConflict)
                            {
                                _viewModel.Model.OffsetMode = 0.ToString();
                            }

                            if (_isSelectedPaperSizeConflict)
                            {
                                // Prefers the auto-detect entry if the current size list offers
                                // it. Otherwise it selects the basic custom size from the list and
                                // fills the custom width and length from the auto-detect entry of
                                // the full size table, converted by ConvertUiToCep.
                                PaperSizeItemModel targetMediaSizeItem = _viewModel.PaperSizeCollection.FirstOrDefault(
                                    item => item.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_AUTO_DETECT);

                                if (targetMediaSizeItem != null)
                                {
                                    _viewModel.SelectedPaperSizeItem = targetMediaSizeItem;
                                }
                                else
                                {
                                    targetMediaSizeItem = PaperSizeInfo.Current.AllPaperSizes.FirstOrDefault(item => item.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_AUTO_DETECT);

                                    _viewModel.SelectedPaperSizeItem = _viewModel.PaperSizeCollection.FirstOrDefault(item => item.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM && item.nPaperSizeType == (uint)PaperSizeType.Basic);

                                    _viewModel.Model.ChgPrintPaperSizeWidth = InternationalPreference.Current.ConvertUiToCep(targetMediaSizeItem.PaperSizeWidth);
                                    _viewModel.Model.ChgPrintPaperSizeLength = InternationalPreference.Current.ConvertUiToCep(targetMediaSizeItem.PaperSizeHeight);
                                }
                            }

                            // This is set only after both questions were accepted, so declining
                            // either leaves the joint-job paper size icon as it was.
                            if (_isJointJobPaperSizeOff)
                            {
                                _viewModel.Model.ChangePaperSizePreIcon = true;
                            }

                            // The editor opens only after all resets, so it starts from the
                            // corrected settings.
                            _openDialog();
                        }
                    });
                }
            });

        }

        /// <summary>
        /// Computes every conflict flag from the current view model. If any flag is set, it shows
        /// one question listing current and changed values and reports the answer through
        /// completed; with no conflict it calls completed(true) at once.
        /// </summary>
        private void _checkConflictJobProps(Action<bool> completed)
        {
            PaperSizeItemModel selectedPaperSizeItem = _viewModel.SelectedPaperSizeItem;

            // The selected size conflicts when it is split paper, auto-detect, or has non-zero
            // dimensions outside the limits; for example, a width of 100000 is below 103179 and
            // conflicts. A size with a zero width or height is not range-checked here and falls
            // through to the custom size check below.
            _isSelectedPaperSizeConflict = selectedPaperSizeItem != null && (selectedPaperSizeItem.IsSplitPaper || selectedPaperSizeItem.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_AUTO_DETECT ||
                                           (selectedPaperSizeItem.nPaperSizeWidth != 0 && selectedPaperSizeItem.nPaperSizeHeight != 0 && (selectedPaperSizeItem.nPaperSizeWidth < SIZE_PAPER_WIDTH_MIN ||
                                        selectedPaperSizeItem.nPaperSizeHeight < SIZE_PAPER_HEIGHT_MIN || selectedPaperSizeItem.nPaperSizeHeight > SIZE_PAPER_HEIGHT_MAX)));

            if (!_isSelectedPaperSizeConflict)
            {
                // With an acceptable selection, the model's custom length and width are checked
                // against the same limits. For example, a length of 300000 exceeds 276662, sets
                // the length flag and therefore the paper size flag.
                _isPaperSizeLengthConflict = _viewModel.Model.ChgPrintPaperSizeLength < SIZE_PAPER_HEIGHT_MIN || _viewModel.Model.ChgPrintPaperSizeLength > SIZE_PAPER_HEIGHT_MAX;
                _isPaperSizeWidthConflict = _viewModel.Model.ChgPrintPaperSizeWidth < SIZE_PAPER_WIDTH_MIN;
                _isSelectedPaperSizeConflict = _isPaperSizeLengthConflict || _isPaperSizeWidthConflict;
            }

            // Any mixed size printing counts as a conflict.
            _isMixSizePrintConflict = _viewModel.Model.MixSizePrint;

            // The UI value is split on '_' and only its leading number is compared; for example,
            // "2_1" compares 2. Int32.Parse throws on a non-numeric leading token, and nothing in
            // this method catches it.
            string[] stapleMode = _viewModel.Model.StapleModeUI.Split('_');

            // Staple is accepted only as None, SaddleStitch or SaddleStitch3Staple.
            _isStapleConflict = Int32.Parse(stapleMode[0]) != (int)StapleTypes.None && Int32.Parse(stapleMode[0]) != (int)StapleTypes.SaddleStitch
                                && Int32.Parse(stapleMode[0]) != (int)StapleTypes.SaddleStitch3Staple;

            string[] punchType = _viewModel.Model.PunchUI.Split('_');

            // Punch conflicts only for the booklet punch type.
            _isPunchConflict = Int32.Parse(punchType[0]) == (int)PunchTypes.PunchTypeBooklet;

            // Fold is accepted only as None, FoldHalf or FoldTri.
            _isFoldConflit = Int32.Parse(_viewModel.Model.Fold) != (int)FoldTypes.None
                             && Int32.Parse(_viewModel.Model.Fold) != (int)FoldTypes.FoldHalf && Int32.Parse(_viewModel.Model.Fold) != (int)FoldTypes.FoldTri;

            // Any offset mode other than None conflicts.
            _isOffsetStackingConflict = (Int32.Parse(_viewModel.Model.OffsetMode) != (int)OffsetEnum.None);

            if (_isSelectedPaperSizeConflict || _isMixSizePrintConflict || _isOffsetStackingConflict || _isStapleConflict || _isPunchConflict || _isFoldConflit)
            {
                // Each flagged setting adds a "[name] : [value]" line to the current list and,
                // where it has a fixed replacement, to the changed list. The width and length
                // flags add only a current line; they also set _isSelectedPaperSizeConflict, which
                // puts the paper size type into both lists.
                string currentSettings = "";
                string changedSettings = "";

                if (_isSelectedPaperSizeConflict)
                {
                    currentSettings += $"[{_viewModel.Model.GetKeyString("ChgPrintPaperSizeType")}] : [{_viewModel.Model.GetKeyValueString("ChgPrintPaperSizeType", _viewModel.Model.ChgPrintPaperSizeType)}]\n";
                    changedSettings += $"[{_viewModel.Model.GetKeyString("ChgPrintPaperSizeType")}] : [{_viewModel.Model.GetKeyValueString("ChgPrintPaperSizeType", (int)CommonInfoEnum.PPSPMediaSizeType.PaperSizeTypeBasic)}]\n";
                }

                if (_isPaperSizeWidthConflict)
                {
                    currentSettings += $"[{_viewModel.CustomSizeWidthTitle}] : [{_viewModel.ChgPrintPaperSizeWidth}]\n";
                }

                if (_isPaperSizeLengthConflict)
                {
                    currentSettings += $"[{_viewModel.CustomSizeLengthTitle}] : [{_viewModel.ChgPrintPaperSizeLength}]\n";
                }

                if (_isMixSizePrintConflict)
                {
                    currentSettings += $"[{_viewModel.Model.GetKeyString("MixSizePrint")}] : [{_viewModel.Model.GetKeyValueString("MixSizePrint", _viewModel.Model.MixSizePrint)}]\n";
                    changedSettings += $"[{_viewModel.Model.GetKeyString("MixSizePrint")}] : [{_viewModel.Model.GetKeyValueString("MixSizePrint", false)}]\n";
                }

                if (_isOffsetStackingConflict)
                {
                    currentSettings += $"[{_viewModel.Model.GetKeyString("OffsetMode")}] : [{_viewModel.Model.GetKeyValueString("OffsetMode", _viewModel.Model.OffsetMode)}]\n";
                    changedSettings += $"[{_viewModel.Model.GetKeyString("OffsetMode")}] : [{_viewModel.Model.GetKeyValueString("OffsetMode", "0")}]\n";
                }

                if (_isStapleConflict)
                {
                    currentSettings += $"[{_viewModel.Model.GetKeyString("StapleModeUI")}] : [{_viewModel.Model.GetKeyValueString("StapleModeUI", _viewModel.Model.StapleModeUI)}]\n";
                    changedSettings += $"[{_viewModel.Model.GetKeyString("StapleModeUI")}] : [{_viewModel.Model.GetKeyValueString("StapleModeUI", "0")}]\n";
                }

                if (_isPunchConflict)
                {
                    currentSettings += $"[{_viewModel.Model.GetKeyString("PunchUI")}] : [{_viewModel.Model.GetKeyValueString("PunchUI", _viewModel.Model.PunchUI)}]\n";
                    changedSettings += $"[{_viewModel.Model.GetKeyString("PunchUI")}] : [{_viewModel.Model.GetKeyValueString("PunchUI", "0")}]\n";
                }

                if (_isFoldConflit)
                {
                    currentSettings += $"[{_viewModel.Model.GetKeyString("Fold")}] : [{_viewModel.Model.GetKeyValueString("Fold", _viewModel.Model.Fold)}]\n";
                    changedSettings += $"[{_viewModel.Model.GetKeyString("Fold")}] : [{_viewModel.Model.GetKeyValueString("Fold", "0")}]\n";
                }

                // Yes and No resolve the check. Any other result leaves completed uncalled, so the
                // chain stops without resets or dialog.
                AsyncMessage.ShowMessageQuestion((object sender, AsyncMessageNotifyEventArgs e) =>
                {
                    switch (e.result)
                    {
                        case AsyncMessageResult.Yes:
                            completed(true);
                            break;
                        case AsyncMessageResult.No:
                            completed(false);
                            break;
                        default:
                            break;
                    }
                }, "jobProps_conflict_change_creaseTopTailTrim", currentSettings, changedSettings);
            }
            else
            {
                completed(true);
            }
        }

        /// <summary>
        /// A joint job whose paper size preview icon is off needs confirmation first. The flag is
        /// kept so that ProcessConflictSettings can turn the icon on once both questions are
        /// accepted.
        /// </summary>
        private void _checkConflictJointJobProps(Action<bool> completed)
        {
            _isJointJobPaperSizeOff = (_viewModel.Model.OptionKind == PrintOptionKind.JointJob) && !_viewModel.Model.ChangePaperSizePreIcon;

            if (_isJointJobPaperSizeOff)
            {
                AsyncMessage.ShowMessageQuestion((object sender, AsyncMessageNotifyEventArgs e) =>
                {
                    switch (e.result)
                    {
                        case AsyncMessageResult.Yes:
                            completed(true);
                            break;
                        case AsyncMessageResult.No:
                            completed(false);
                            break;
                        default:
                            break;
                    }
                }, "JointJobTcbm_msg");
            }
            else
            {
                completed(true);
            }
        }

        /// <summary>
        /// The factory receives the whole view model and hands its result to _applySettings.
        /// </summary>
        private void _openDialog()
        {
            CreaseTopTailTrimDialogFactory dialogFactory = new CreaseTopTailTrimDialogFactory(_viewModel);
            dialogFactory.ShowDialog(_applySettings);
        }

        /// <summary>
        /// Expects a PropArray. One item means a settings PropDict only; otherwise item 0 is the
        /// paper size to select and item 1 the settings PropDict. A null or non-PropArray result
        /// fails inside the try and is only logged.
        /// </summary>
        private void _applySettings(string res, object obj)
        {
            PropArray propArray = obj as PropArray;

            try
            {
                PropDict crtlDita = new PropDict();

                if (propArray.Length == 1)
                {
                    _viewModel.Model.SetModifiedDict(propArray.item[0] as PropDict, true);

                    crtlDita = (propArray.item[0] as PropDict);
                }
                else
                {
                    // The paper size is changed before the dictionary is applied, so the
                    // dictionary's values are written after the size change.
                    _viewModel.Model.ChangeSelectedPaperSizeItem(propArray.item[0] as PaperSizeItemModel);
                    _viewModel.Model.SetModifiedDict(propArray.item[1] as PropDict, true);

                    crtlDita = (propArray.item[1] as PropDict);
                }

                // StapleModeUI is also pushed to the view model's own property, in addition to the
                // model merge above.
                if (crtlDita.Contains("StapleModeUI"))
                {
                    _viewModel.StapleModeUI = crtlDita.Get<string>("StapleModeUI");
                }

                // Preview and summary are refreshed last so they reflect both the merged model and
                // the staple value.
                _viewModel.UpdateCreaseTopTailTrimPreview();
                _viewModel.UpdateCreaseTopTailTrimSummary();
            }
            catch (System.Exception ex)
            {
                Logger.Error(ex.Message);
            }

        }
    }
}
