/*
 * Runs a two-stage conflict check before opening the crease/top-tail trim settings dialog, then
 * writes the dialog's result back into the job properties. Execute calls ProcessConflictSettings,
 * which asks _checkConflictBuildJobProps and then _checkConflictJobProps, and each of them reports
 * through an Action<bool> callback, possibly after a YES/NO message. The check methods record what
 * they find in the private conflict flags, and the callback chain reads those same flags
 * afterwards to reset each conflicting setting, so a check must run before its flags are used. The
 * dialog opens only when both stages report true, and _applySettings then receives its result.
 */
using System;
using System.Linq;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// クリース／天地トリムの編集クリックイベント
    /// </summary>
    public class CreaseTopTailTrimEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// 用紙サイズ競合フラグ
        /// </summary>
        private bool _isSelectedPaperSizeConflict;

        /// <summary>
        /// 出力用紙サイズの幅の競合 フラグ
        /// </summary>
        private bool _isPaperSizeWidthConflict;

        /// <summary>
        /// 出力用紙サイズの長さの競合 フラグ
        /// </summary>
        private bool _isPaperSizeLengthConflict;

        /// <summary>
        /// 判型混合競合フラグ
        /// </summary>
        private bool _isMixSizePrintConflict;

        /// <summary>
        /// ステープル競合フラグ
        /// </summary>
        private bool _isStapleConflict;

        /// <summary>
        /// 穴あけ競合フラグ
        /// </summary>
        private bool _isPunchConflict;

        /// <summary>
        /// 折り機能競合フラグ
        /// </summary>
        private bool _isFoldConflit;

        /// <summary>
        /// Build Job パンチ 用紙サイズなし フラグ
        /// </summary>
        private bool _isBuildJobPaperSizeOff;

        /// <summary>
        /// オフセットスタック機能競合フラグ
        /// </summary>
        private bool _isOffsetStackingConflict;

        /// <summary>
        /// 最小サイズ　幅
        /// </summary>
        public readonly uint SIZE_PAPER_WIDTH_MIN = 103179;

        /// <summary>
        /// 最小サイズ　高さ
        /// </summary>
        public readonly uint SIZE_PAPER_HEIGHT_MIN = 119055;

        /// <summary>
        /// 最大サイズ　高さ
        /// </summary>
        public readonly uint SIZE_PAPER_HEIGHT_MAX = 276662;

        /// <summary>
        /// The view model given here is the _viewModel that every check, reset and result handler
        /// below reads and changes.
        /// </summary>
        public CreaseTopTailTrimEditCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// コマンド実行可否判定
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            // Availability depends only on the unit being enabled; conflicting settings do not
            // disable the command but are resolved after the click.
            if (!_viewModel.IsCreaseTopTailTrimUnitEnabled)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// コマンドの処理
        /// </summary>
        public override void Execute(object parameter)
        {
            // All work, including any prompts and the dialog, goes through the callback chain
            // started here; nothing else runs after it returns.
            ProcessConflictSettings();
        }

        /// <summary>
        /// 競合確認
        /// </summary>
        private void ProcessConflictSettings()
        {
            // The Build Job check runs first; a NO there ends the command without changing any
            // setting and without running the second check.
            _checkConflictBuildJobProps(
                res1 =>
                {
                    if (res1)
                    {
                        // The second check sets every conflict flag read below, so the resets must
                        // stay inside this callback.
                        _checkConflictJobProps(
                            res2 =>
                            {
                                // Reached only when there was no conflict or the user answered
                                // YES; each setting whose flag is set is reset before the dialog
                                // opens.
                                if (res2)
                                {
                                    // 競合対応　ステープル「なし」を設定状態にする
                                    if (_isStapleConflict)
                                    {
                                        // Any staple mode other than 0, 30 or 31 was flagged; it
                                        // is put back to 0.
                                        _viewModel.Model.StapleMode = "0";
                                    }

                                    // 競合対応　パンチ穴列数は「しない」状態ためクリース／天地トリムは未設定状態にする
                                    if (_isPunchConflict)
                                    {
                                        // The whole punch value, including any part after '_', is
                                        // replaced with 0.
                                        _viewModel.Model.PunchUI = "0";
                                    }

                                    // 競合対応　折り機能「なし」を設定状態にする
                                    if (_isFoldConflit)
                                    {
                                        // Fold modes other than None, KnifeFold and HalfFold were
                                        // flagged; 0 is stored as the fold mode.
                                        _viewModel.Model.Fold = "0";
                                    }

                                    // 競合対応　判型混合は  フラグOFF　状態ためクリース／天地トリムは未設定状態にする
                                    if (_isMixSizePrintConflict)
                                    {
                                        // MixSizePrint is flagged whenever it is true, so it is
                                        // simply switched off.
                                        _viewModel.Model.MixSizePrint = false;
                                    }

                                    // 競合対応　オフセットスタック「なし」を設定状態にする
                                    if (_isOffsetStackingConflict)
                                    {
                                        // Stored as the numeric string of
                                        // OffsetAndStackingMode.None, the form that the check
                                        // later parses back with int.Parse.
                                        _viewModel.Model.OffsetMode = ((int)OffsetAndStackingMode.None).ToString();
                                    }

                                    // 競合対応　用紙を未選択状態ためクリース／天地トリムは未設定状態にする
                                    if (_isSelectedPaperSizeConflict)
                                    {
                                        // Prefers the unspecified-size entry in the view model's
                                        // own paper size list.
                                        var item = _viewModel.PaperSizeCollection.FirstOrDefault(
                                            item1 => item1.PaperSizeValue == Services.CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_UNSPECIFIED);
                                        if (item != null)
                                        {
                                            _viewModel.SelectedPaperSizeItem = item;
                                        }
                                        else
                                        {
                                            // When that list has no unspecified entry, the default
                                            // width and length come from the unspecified entry of
                                            // the global size table, and the selection moves to a
                                            // user-size entry instead.
                                            var cushionItem = PaperSizeInfo.Current.AllPaperSizes.FirstOrDefault(
                                                item1 => item1.PaperSizeValue == Services.CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_UNSPECIFIED);
                                            // Only a user-size entry whose nPaperSizeType is 0 is
                                            // chosen; if none is listed, FirstOrDefault makes the
                                            // selection null, which the size check accepts as no
                                            // item conflict.
                                            _viewModel.SelectedPaperSizeItem = _viewModel.PaperSizeCollection.FirstOrDefault(
                                                item1 => item1.PaperSizeValue == Services.CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_USER_SIZE && item1.nPaperSizeType == 0);

                                            // 出力用紙サイズ幅(mm)：横方向用紙サイズ(デフォルト値)
                                            _viewModel.Model.ChgPrintPaperSizeWidth = InternationalPreference.Current.ConvertUiToCep(cushionItem.PaperSizeWidth);

                                            // 出力用紙サイズ長(mm)：縦方向用紙サイズ(デフォルト値)
                                            _viewModel.Model.ChgPrintPaperSizeLength = InternationalPreference.Current.ConvertUiToCep(cushionItem.PaperSizeHeight);
                                        }
                                    }

                                    // 競合対応　Build Jobパンチ有効サイズ確定状態はしていないので、まだ用紙サイズを変更したアイコンを設定状態にする
                                    if (_isBuildJobPaperSizeOff)
                                    {
                                        // Setting the icon flag after a YES on the Build Job
                                        // prompt means _checkConflictBuildJobProps will not prompt
                                        // again while it stays true.
                                        _viewModel.Model.ChangePaperSizePreIcon = true;
                                    }

                                    // The dialog opens last, so all resets are already in the view
                                    // model handed to the dialog factory.
                                    _openDialog();
                                }
                            });
                    }
                });
        }

        /// <summary>
        /// 出力用紙　用紙サイズプロパティ競合チェック
        /// </summary>
        private void _checkConflictJobProps(Action<bool> completed)
        {
            // A null selection causes no item conflict; otherwise the item conflicts if it is
            // split paper, is the NONE size, or has both dimensions nonzero with width below
            // SIZE_PAPER_WIDTH_MIN or height outside SIZE_PAPER_HEIGHT_MIN..SIZE_PAPER_HEIGHT_MAX,
            // e.g. width 100000 and height 150000 conflicts on width, while a width or height of 0
            // skips the range test.
            var item = _viewModel.SelectedPaperSizeItem;

            // プロポーション仕様見直し
            _isSelectedPaperSizeConflict = item != null && (item.IsSplitPaper || (item.PaperSizeValue == Services.CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_NONE)
                                           || ((item.nPaperSizeWidth != 0) && (item.nPaperSizeHeight != 0)
                                               && ((item.nPaperSizeWidth < SIZE_PAPER_WIDTH_MIN) || (item.nPaperSizeHeight < SIZE_PAPER_HEIGHT_MIN) || (item.nPaperSizeHeight > SIZE_PAPER_HEIGHT_MAX))));

            // 用紙サイズ競合なしの場合、出力用紙サイズの幅・長さを確認
            if (!_isSelectedPaperSizeConflict)
            {
                // Only when the selected item passes are the output sizes checked; e.g. a length
                // of 300000 exceeds SIZE_PAPER_HEIGHT_MAX (276662) and is flagged, while the
                // bounds themselves are allowed.
                _isPaperSizeLengthConflict = (_viewModel.Model.ChgPrintPaperSizeLength < SIZE_PAPER_HEIGHT_MIN) || (_viewModel.Model.ChgPrintPaperSizeLength > SIZE_PAPER_HEIGHT_MAX);
                // Output width has only a lower bound.
                _isPaperSizeWidthConflict = _viewModel.Model.ChgPrintPaperSizeWidth < SIZE_PAPER_WIDTH_MIN;
                // Either output-size conflict also raises the paper-size flag, so the paper type
                // line is added to the message too.
                _isSelectedPaperSizeConflict = _isPaperSizeLengthConflict || _isPaperSizeWidthConflict;
            }

            // Mixed-size printing conflicts whenever it is on.
            _isMixSizePrintConflict = _viewModel.Model.MixSizePrint;
            // StapleMode must parse as an integer; only 0, 30 and 31 pass, so '30' is accepted and
            // '1' is flagged.
            _isStapleConflict = (int.Parse(_viewModel.Model.StapleMode) != 0)
                                && (int.Parse(_viewModel.Model.StapleMode) != 30)
                                && !(int.Parse(_viewModel.Model.StapleMode) == 31);

            // Only the part of PunchUI before the first '_' is compared; e.g. '13_2' splits into
            // '13' and '2', and 13 marks a conflict.
            var retArray = _viewModel.Model.PunchUI.Split('_');
            _isPunchConflict = int.Parse(retArray[0]) == 13;

            // Fold must parse as an integer and conflicts unless it equals None, KnifeFold or
            // HalfFold.
            _isFoldConflit = (int.Parse(_viewModel.Model.Fold) != (int)FoldingMode.None)
                             && (int.Parse(_viewModel.Model.Fold) != (int)FoldingMode.KnifeFold)
                             && (int.Parse(_viewModel.Model.Fold) != (int)FoldingMode.HalfFold);

            // Any offset/stacking mode other than None conflicts.
            _isOffsetStackingConflict = int.Parse(_viewModel.Model.OffsetMode) != (int)OffsetAndStackingMode.None;

            // _isBuildJobPaperSizeOff is not tested here; the Build Job check has already dealt
            // with it.
            if (_isSelectedPaperSizeConflict
                || _isMixSizePrintConflict
                || _isOffsetStackingConflict
                || _isStapleConflict
                || _isPunchConflict
                || _isFoldConflit)
            {
                // Each conflict adds one '[name] : [value]' line ending in '\n' to the
                // current-state text, and most also add a line with the planned value to the after
                // text.
                var beforConflictInfo = "";       // 現在の競合情報
                var afterConflictInfo = "";       // 競合変更後の予定

                if (_isSelectedPaperSizeConflict)
                {
                    beforConflictInfo += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("ChgPrintPaperSizeType"), _viewModel.Model.GetKeyValueString("ChgPrintPaperSizeType", _viewModel.Model.ChgPrintPaperSizeType));
                    // The planned value shown for the paper type is the display text for
                    // ChgPrintPaperSizeType 1.
                    afterConflictInfo += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("ChgPrintPaperSizeType"), _viewModel.Model.GetKeyValueString("ChgPrintPaperSizeType", 1));
                }

                if (_isPaperSizeWidthConflict)
                {
                    // Width and length add only a current-value line, using the view model's title
                    // and value rather than the model key strings.
                    beforConflictInfo += string.Format("[{0}] : [{1}]\n", _viewModel.CustomSizeWidthTitle, _viewModel.ChgPrintPaperSizeWidth);
                }

                if (_isPaperSizeLengthConflict)
                {
                    beforConflictInfo += string.Format("[{0}] : [{1}]\n", _viewModel.CustomSizeLengthTitle, _viewModel.ChgPrintPaperSizeLength);
                }

                if (_isMixSizePrintConflict)
                {
                    beforConflictInfo += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("MixSizePrint"), _viewModel.Model.GetKeyValueString("MixSizePrint", _viewModel.Model.MixSizePrint));
                    afterConflictInfo += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("MixSizePrint"), _viewModel.Model.GetKeyValueString("MixSizePrint", false));
                }

                if (_isOffsetStackingConflict)
                {
                    beforConflictInfo += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("OffsetMode"), _viewModel.Model.GetKeyValueString("OffsetMode", _viewModel.Model.OffsetMode));
                    // Offset, staple, punch and fold show '0' as their planned value, turned into
                    // display text by GetKeyValueString.
                    afterConflictInfo += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("OffsetMode"), _viewModel.Model.GetKeyValueString("OffsetMode", "0"));
                }

                if (_isStapleConflict)
                {
                    beforConflictInfo += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("StapleMode"), _viewModel.Model.GetKeyValueString("StapleMode", _viewModel.Model.StapleMode));
                    afterConflictInfo += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("StapleMode"), _viewModel.Model.GetKeyValueString("StapleMode", "0"));
                }

                if (_isPunchConflict)
                {
                    beforConflictInfo += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("PunchUI"), _viewModel.Model.GetKeyValueString("PunchUI", _viewModel.Model.PunchUI));
                    afterConflictInfo += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("PunchUI"), _viewModel.Model.GetKeyValueString("PunchUI", "0"));
                }

                if (_isFoldConflit)
                {
                    beforConflictInfo += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("Fold"), _viewModel.Model.GetKeyValueString("Fold", _viewModel.Model.Fold));
                    afterConflictInfo += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("Fold"), _viewModel.Model.GetKeyValueString("Fold", "0"));
                }

                // 現在の競合情報　+ 競合変更後の予定
                AsyncMessage.ShowMessageQuestion(
                    (sender, e) =>
                    {
                        // Only YES and NO are handled; any other result leaves completed uncalled,
                        // so the chain stops without opening the dialog.
                        switch (e.result)
                        {
                            case AsyncMessageResult.YES:
                                completed(true);
                                break;
                            case AsyncMessageResult.NO:
                                completed(false);
                                break;
                        }
                    },
                    "jobProps_conflict_change_creaseTopTailTrim",
                    beforConflictInfo, afterConflictInfo);
            }
            else
            {
                // 競合なし
                completed(true);
            }
        }

        /// <summary>
        /// Build Job 穴あけ　競合チエック
        /// </summary>
        /// <param name="completed"></param>
        private void _checkConflictBuildJobProps(Action<bool> completed)
        {
            // "数値入力有効サイズ確定"の押下前、まだ用紙サイズを変更したアイコン表示状態である場合
            _isBuildJobPaperSizeOff = (_viewModel.Model.OptionKind == PrintOptionKind.BuildJob) && !_viewModel.Model.ChangePaperSizePreIcon;

            // Prompts only for a Build Job whose icon flag is still false; every other job passes
            // straight on.
            if (_isBuildJobPaperSizeOff)
            {
                // Same YES/NO mapping as the job property check, but this message carries no
                // before/after text.
                AsyncMessage.ShowMessageQuestion(
                    (sender, e) =>
                    {
                        switch (e.result)
                        {
                            case AsyncMessageResult.YES:
                                completed(true);
                                break;
                            case AsyncMessageResult.NO:
                                completed(false);
                                break;
                        }
                    },
                    "BuildJobTcbm_msg");
            }
            else
            {
                // 競合なし
                completed(true);
            }
        }

        /// <summary>
        /// クリース／天地トリム設定画面のオープン
        /// </summary>
        private void _openDialog()
        {
            // A new dialog factory is created on each click, with _applySettings as its close
            // callback.
            new CreaseTopTailTrimDialogFactory(_viewModel).ShowDialog(_applySettings);
        }

        /// <summary>
        /// クリース／天地トリム設定画面のクローズ後の反映
        /// </summary>
        /// <param name="res"></param>
        /// <param name="obj"></param>
        private void _applySettings(string res, object obj)
        {
            // The result is expected as a PropArray whose item is an object array: one element
            // holds only the trim PropDict, two hold the chosen paper size item followed by the
            // PropDict.
            var propArray = obj as PropArray;
            try
            {
                // With two elements the paper size is applied before the trim settings.
                if (propArray.Length == 1)
                {
                    // クリース／天地トリム設定内容をプロパティに反映する
                    _viewModel.Model.SetModifiedDict(((object[])propArray.item)[0] as PropDict, true);
                }
                else
                {
                    // 用紙サイズ選択内容をプロパティに反映する
                    _viewModel.Model.ChangeSelectedPaperSizeItem(((object[])propArray.item)[0] as PaperSizeItemModel);

                    // クリース／天地トリム設定内容をプロパティに反映する
                    _viewModel.Model.SetModifiedDict(((object[])propArray.item)[1] as PropDict, true);
                }

                // 設定サマリ、画像プレビューを更新
                _viewModel.UpdateCreaseTopTailTrimPreview();
                // Preview and summary are refreshed only after the model has been updated.
                _viewModel.UpdateCreaseTopTailTrimSummary();
            }
            catch (Exception e)
            {
                // An exception while unpacking or applying is logged by message only, and changes
                // made before it stay in the model.
                Foundation.Logger.Error(e.Message);
            }
        }
    }
}
