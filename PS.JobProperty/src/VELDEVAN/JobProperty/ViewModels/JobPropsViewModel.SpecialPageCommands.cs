/*
 * Command classes nested in JobPropsViewModel add, edit and delete the job's special-page entries:
 * front covers, back covers, inserts, exceptions and repeat pages. Adding first refuses a second
 * front or back cover. It then checks the current imposition, mix-size, staple, punch, fold and
 * form-job mapping settings against the requested page type. If any of them clash, the user sees
 * the current values beside the values they will be reset to, and the editor opens only after a
 * Yes, once those settings are reset. Editing opens the same per-type factory dialogs for the
 * selected item, and the two delete commands ask for confirmation before calling the model's
 * removal methods; all of them act on the shared _viewModel.Model.
 */
using System;
using System.Runtime.CompilerServices;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.InsertsAndExceptions;
using VELDEVAN.JobProperty.InsertsAndExceptions.Models;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;

namespace VELDEVAN.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        public partial class AddSpecialPageCommandImpl : ActiveCommandBase<JobPropsViewModel>
        {
            /// <summary>
            /// The parameter is expected to be a boxed SpecialPageTypeEnum; a null parameter makes
            /// the command do nothing.
            /// </summary>
            public override void Execute(object parameter)
            {
                if (parameter != null)
                {
                    var pageType = (SpecialPageTypeEnum)parameter;
                    // If the model's AddFrontCover flag is already set, a second front cover is
                    // refused with an error and no dialog opens; the back cover check below works
                    // the same way with AddBackCover.
                    if (pageType == SpecialPageTypeEnum.TYPE_FRONTCOVER && _viewModel.Model.AddFrontCover)
                    {
                        AsyncMessage.ShowErrorMessage(null, "specialPages_AddFrontCover_MaxCount_Error");
                        return;
                    }
                    if (pageType == SpecialPageTypeEnum.TYPE_BACKCOVER && _viewModel.Model.AddBackCover)
                    {
                        AsyncMessage.ShowErrorMessage(null, "specialPages_AddBackCover_MaxCount_Error");
                        return;
                    }

                    // Each flag marks one setting that must be reset before the chosen page type
                    // can be added. All of them are computed before any message text is built, so
                    // the old and new setting lists describe the same set.
                    var isImpositionTypeUIConflict = false;
                    bool isImpFormJobMappingConflict = false;
                    bool isFormJobMappingConflict = false;
                    // Inserts, exceptions and repeat pages clash only with imposition types 3 and
                    // 4, or with a form-job mapping under imposition type 2 when BookBind is "6"
                    // and the matching variable print mode is on. For example, ImpositionTypeUI
                    // "2" blocks a front cover but blocks an insert only when those mapping
                    // conditions also hold.
                    if (pageType == SpecialPageTypeEnum.TYPE_INSERTS || 
                        pageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS || 
                        pageType == SpecialPageTypeEnum.TYPE_REPEAT)
                    {
                        isImpositionTypeUIConflict = (int.Parse(_viewModel.Model.ImpositionTypeUI) == 3 || int.Parse(_viewModel.Model.ImpositionTypeUI) == 4);

                        // Two mapping checks run side by side: one pairs
                        // ImpositionVariablePrintMode with ImpositionFormJobMapping, the other
                        // pairs VariablePrintMode with FormJobMapping, and either or both can be
                        // true.
                        isImpFormJobMappingConflict = (int.Parse(_viewModel.Model.ImpositionTypeUI) == 2) && 
                            (_viewModel.Model.BookBind == "6" && _viewModel.Model.ImpositionVariablePrintMode)&&
                            (int.Parse(_viewModel.Model.ImpositionFormJobMapping) != 0); // Input File Type: JDF Normal Set

                        isFormJobMappingConflict = (int.Parse(_viewModel.Model.ImpositionTypeUI) == 2) &&
                            (_viewModel.Model.BookBind == "6" && _viewModel.Model.VariablePrintMode) &&
                            (int.Parse(_viewModel.Model.FormJobMapping) != 0); // Input File Type: JDF Normal Set
                    }
                    else
                    {
                        // Cover pages, and any other type not listed above, are checked only
                        // against a non-zero imposition type; both mapping flags stay false.
                        isImpositionTypeUIConflict = (int.Parse(_viewModel.Model.ImpositionTypeUI) != 0);
                        isImpFormJobMappingConflict = false;
                        isFormJobMappingConflict = false;
                    }

                    // MixSizePrint is a bool, and any true value counts as a conflict for every
                    // page type.
                    var isMixSizePrintConflict = _viewModel.Model.MixSizePrint;
                    // StapleModeUI and PunchUI hold underscore-separated values, and only the part
                    // before the first underscore is compared. For example, "36_2" splits into
                    // "36" and "2", so 36 marks a staple conflict. A value with no underscore is
                    // compared whole.
                    string[] str = _viewModel.Model.StapleModeUI.Split(new char[] { '_'});
                    var isStapleConflict = int.Parse(str[0]) == 36 || int.Parse(str[0]) == 37;
                    string[] punch = _viewModel.Model.PunchUI.Split(new char[] { '_' });
                    var isPunchConflict = int.Parse(punch[0]) == 13;
                    var isFoldConflit = int.Parse(_viewModel.Model.Fold) == 12;
                    // With no conflict at all, the editor opens at once through the else branch
                    // below; otherwise the user must first confirm the resets.
                    if (isImpositionTypeUIConflict || isMixSizePrintConflict || isStapleConflict || isPunchConflict || isFoldConflit
                        || isImpFormJobMappingConflict || isFormJobMappingConflict)
                    {
                        // Each entry is "[setting name] : [value]" followed by a newline.
                        // oldSettingString shows the current values and newSettingString the
                        // values they will be set to, written in the same order so the two lists
                        // line up.
                        string oldSettingString = "";
                        string newSettingString = "";

                        if (isImpositionTypeUIConflict)
                        {
                            oldSettingString += String.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("ImpositionTypeUI"), _viewModel.Model.GetKeyValueString("ImpositionTypeUI",_viewModel.Model.ImpositionTypeUI));
                        }
                        if (isMixSizePrintConflict)
                        {
                            oldSettingString += String.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("MixSizePrint"), _viewModel.Model.GetKeyValueString ("MixSizePrint",_viewModel.Model.MixSizePrint));
                        }
                        if (isStapleConflict)
                        {
                            oldSettingString += String.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("StapleModeUI"), _viewModel.Model.GetKeyValueString ("StapleModeUI",_viewModel.Model.StapleModeUI));
                        }
                        if (isPunchConflict)
                        {
                            oldSettingString += String.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("PunchUI"), _viewModel.Model.GetKeyValueString ("PunchUI", _viewModel.Model.PunchUI));
                        }
                        if (isFoldConflit)
                        {
                            oldSettingString += String.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("Fold"), _viewModel.Model.GetKeyValueString("Fold", _viewModel.Model.Fold));
                        }
                        // Both mapping conflicts require imposition type 2 and BookBind "6", so
                        // these lines also show the imposition type and the fixed bind title text.
                        // The imposition-type conflict needs type 3 or 4, or a cover page, so it
                        // never coincides with these, and the imposition line is never listed
                        // twice.
                        if (isImpFormJobMappingConflict)
                        {
                            oldSettingString += String.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("ImpositionTypeUI"), _viewModel.Model.GetKeyValueString("ImpositionTypeUI", _viewModel.Model.ImpositionTypeUI));
                            oldSettingString += String.Format("[{0}] : [{1}]\n", ApplicationStrings.BindFoldPrintTypeView_Title, ApplicationStrings.BookBind_CutStack_Title);
                            oldSettingString += String.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("ImpositionFormJobMapping"), _viewModel.Model.GetKeyValueString("ImpositionFormJobMapping", 
                                _viewModel.Model.ImpositionFormJobMapping));
                        }
                        if (isFormJobMappingConflict)
                        {
                            // When both mapping conflicts hold, the imposition type and bind lines
                            // were already added above, so they are not repeated here.
                            if (!isImpFormJobMappingConflict)
                            {
                                oldSettingString += String.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("ImpositionTypeUI"), _viewModel.Model.GetKeyValueString("ImpositionTypeUI", _viewModel.Model.ImpositionTypeUI));
                                oldSettingString += String.Format("[{0}] : [{1}]\n", ApplicationStrings.BindFoldPrintTypeView_Title, ApplicationStrings.BookBind_CutStack_Title);
                            }
                            oldSettingString += String.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("FormJobMapping"), _viewModel.Model.GetKeyValueString("FormJobMapping",
                                _viewModel.Model.FormJobMapping));
                        }

                        // The new values mirror what the Yes branch writes: "0" for the string
                        // settings and false for MixSizePrint. The imposition type and bind lines
                        // shown for mapping conflicts get no new entry because those values are
                        // not changed.
                        if (isImpositionTypeUIConflict)
                        {
                            newSettingString += String.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("ImpositionTypeUI"), _viewModel.Model.GetKeyValueString("ImpositionTypeUI", "0"));
                        }
                        if (isMixSizePrintConflict)
                        {
                            newSettingString += String.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("MixSizePrint"), _viewModel.Model.GetKeyValueString("MixSizePrint", false));
                        }
                        if (isStapleConflict)
                        {
                            newSettingString += String.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("StapleModeUI"), _viewModel.Model.GetKeyValueString("StapleModeUI", "0"));
                        }
                        if (isPunchConflict)
                        {
                            newSettingString += String.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("PunchUI"), _viewModel.Model.GetKeyValueString("PunchUI", "0"));
                        }
                        if (isFoldConflit)
                        {
                            newSettingString += String.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("Fold"), _viewModel.Model.GetKeyValueString("Fold", "0"));
                        }
                        if (isImpFormJobMappingConflict)
                        {
                            newSettingString += String.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("ImpositionFormJobMapping"), _viewModel.Model.GetKeyValueString("ImpositionFormJobMapping",
                                "0"));
                        }
                        if (isFormJobMappingConflict)
                        {
                            newSettingString += String.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("FormJobMapping"), _viewModel.Model.GetKeyValueString("FormJobMapping",
                                "0"));
                        }

                        // The message key selects a page-type-specific question; the generic key
                        // remains only when pageType is none of the five listed types.
                        string messageKey = "jobProps_conflict_change_specialpage";
                        if (pageType == SpecialPageTypeEnum.TYPE_FRONTCOVER)
                        {
                            messageKey = "jobProps_conflict_change_specialpage_frontCover";
                        }
                        else if (pageType == SpecialPageTypeEnum.TYPE_BACKCOVER)
                        {
                            messageKey = "jobProps_conflict_change_specialpage_backCover";
                        }
                        else if (pageType == SpecialPageTypeEnum.TYPE_INSERTS)
                        {
                            messageKey = "jobProps_conflict_change_specialpage_insert";
                        }
                        else if (pageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                        {
                            messageKey = "jobProps_conflict_change_specialpage_exception";
                        }
                        else if (pageType == SpecialPageTypeEnum.TYPE_REPEAT)
                        {
                            messageKey = "jobProps_conflict_change_specialpage_repeat";
                        }

                        // The callback runs after the user answers. Only YES changes anything; any
                        // other answer leaves every setting as it was and opens no dialog.
                        AsyncMessage.ShowMessageQuestion((sender, e) =>
                        {
                            switch (e.result)
                            {
                                case AsyncMessageResult.YES:
                                    {
                                        // The resets are made before _openDialog, so the factory
                                        // receives the model with the conflicting settings already
                                        // cleared.
                                        if (isStapleConflict)
                                        {
                                            //change to none
                                            _viewModel.Model.StapleModeUI = "0";
                                        }
                                        if (isPunchConflict)
                                        {
                                            //change to none
                                            _viewModel.Model.PunchUI = "0";
                                        }
                                        if (isFoldConflit)
                                        {
                                            //change to none
                                            _viewModel.Model.Fold = "0";
                                        }
                                        if (isImpositionTypeUIConflict)
                                        {
                                            //change to none
                                            _viewModel.Model.ImpositionTypeUI = "0";
                                        }

                                        if (isMixSizePrintConflict)
                                        { 
                                            _viewModel.Model.MixSizePrint = false;
                                        }
                                        // For mapping conflicts only the mapping values are reset
                                        // to "0" and ImpositionTypeUI keeps its value, matching
                                        // the new-setting list the user was shown.
                                        if (isImpFormJobMappingConflict)
                                        {
                                            _viewModel.Model.ImpositionFormJobMapping = "0";
                                        }
                                        if (isFormJobMappingConflict)
                                        {
                                            _viewModel.Model.FormJobMapping = "0";
                                        }
                                        //goto add inserts dialog.
                                        _openDialog(pageType);
                                        break;
                                    }
                                default:
                                    break;
                            }
                        }, messageKey, oldSettingString, newSettingString);
                    }
                    else
                    {
                        _openDialog(pageType);
                    }
                }
            }

            /// <summary>
            /// Builds the factory for the page type with null as the item, where EditCommandImpl
            /// passes the selected entry instead, hands it the shared model and shows its dialog.
            /// The factory is kept in a field of this command. A type outside the five listed opens
            /// nothing.
            /// </summary>
            private void _openDialog(SpecialPageTypeEnum pageType)
            {
                if (pageType == SpecialPageTypeEnum.TYPE_FRONTCOVER)
                {
                    _fFactory = new AddFrontCoverFactory(null, _viewModel.Model);
                    _fFactory.ShowDialog();
                }
                else if (pageType == SpecialPageTypeEnum.TYPE_BACKCOVER)
                {
                    _bFactory = new AddBackCoverFactory(null, _viewModel.Model);
                    _bFactory.ShowDialog();
                }
                else if (pageType == SpecialPageTypeEnum.TYPE_INSERTS)
                {
                    _iFactory = new InsertsFactory(null, _viewModel.Model);
                    _iFactory.ShowDialog();
                }
                else if (pageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                {
                    // The exceptions factory is the only one that also receives the view model
                    // itself.
                    _eFactory = new ExceptionsFactory(null, _viewModel.Model, _viewModel);
                    _eFactory.ShowDialog();
                }
                else if (pageType == SpecialPageTypeEnum.TYPE_REPEAT)
                {
                    _rFactory = new RepeatExceptionPageFactory(null, _viewModel.Model);
                    _rFactory.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens the editor dialog for the selected special page, using the same factory types as
        /// the add command but passing the selected item instead of null.
        /// </summary>
        public class EditCommandImpl : ActiveCommandBase<JobPropsViewModel>
        {
            private InsertsFactory insertsFactory;
            private ExceptionsFactory exceptionsFactory;
            private AddBackCoverFactory addBackCoverFactory;
            private AddFrontCoverFactory addFrontCoverFactory;
            private RepeatExceptionPageFactory repeatFactory;

            public EditCommandImpl(JobPropsViewModel vm)
                : base(vm)
            {
            }


            /// <summary>
            /// The command is enabled only when a view model exists and an item is selected.
            /// </summary>
            public override bool CanExecute(object parameter)
            {
                return _viewModel != null && _viewModel.SelectedItem != null;
            }

            public override void Execute(object parameter)
            {
                // SelectedItem is cast with as, and the switch below reads the page type from that
                // SpecialPagesItemModel.
                var model = _viewModel.SelectedItem as SpecialPagesItemModel;
                if (_viewModel.SelectedItem != null)
                {
                    switch (model.SpecialPageType)
                    {
                        case SpecialPageTypeEnum.TYPE_INSERTS:
                            insertsFactory = new InsertsFactory(model, _viewModel.Model);
                            insertsFactory.ShowDialog();
                            break;
                        case SpecialPageTypeEnum.TYPE_EXCEPTIONS:
                            exceptionsFactory = new ExceptionsFactory(model, _viewModel.Model, _viewModel);
                            exceptionsFactory.ShowDialog();
                            break;
                        case SpecialPageTypeEnum.TYPE_BACKCOVER:
                            addBackCoverFactory = new AddBackCoverFactory(model, _viewModel.Model);
                            addBackCoverFactory.ShowDialog();
                            break;
                        case SpecialPageTypeEnum.TYPE_FRONTCOVER:
                            addFrontCoverFactory = new AddFrontCoverFactory(model, _viewModel.Model);
                            addFrontCoverFactory.ShowDialog();
                            break;
                        case SpecialPageTypeEnum.TYPE_REPEAT:
                            repeatFactory = new RepeatExceptionPageFactory(model, _viewModel.Model);
                            repeatFactory.ShowDialog();
                            break;
                        // Any other page type opens no dialog.
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Clears every special page once the user answers Yes to a warning question.
        /// </summary>
        public class DeleteAllCommandImpl : ActiveCommandBase<JobPropsViewModel>
        {

            public DeleteAllCommandImpl(JobPropsViewModel vm)
                : base(vm)
            {
            }

            public override bool CanExecute(object parameter)
            {
                // The command is disabled while the model's SpecialPageItems list is empty.
                return _viewModel != null && _viewModel.Model.SpecialPageItems.Count > 0;
            }

            public override void Execute(object parameter)
            {

                AsyncMessage.ShowWarningMessageYN((sender, e) =>
                {
                    switch (e.result)
                    {
                        case AsyncMessageResult.YES:
                            {
                                // Removal happens only inside the callback, so nothing is deleted
                                // until the user confirms.
                                _viewModel.Model.DeleteAllSpecialPagesList();
                                break;
                            }
                        default:
                            break;
                    }
                }, "specialPages_DeleteAllItems_Comfirm", null);

            }
        }

        /// <summary>
        /// Removes the selected special page after confirmation. For front and back covers it first
        /// calls the model's matching cover method with null and true.
        /// </summary>
        public class DeleteCommandImpl : ActiveCommandBase<JobPropsViewModel>
        {

            public DeleteCommandImpl(JobPropsViewModel vm)
                : base(vm)
            {
            }

            public override bool CanExecute(object parameter)
            {
                return _viewModel != null && _viewModel.SelectedItem != null;
            }

            public override void Execute(object parameter)
            {
                var item = _viewModel.SelectedItem as SpecialPagesItemModel;
                // The position is taken when the command runs, before the question is shown, and
                // the callback later removes the entry at this stored index.
                int index = _viewModel.Model.SpecialPageItems.IndexOf(item);
                AsyncMessage.ShowWarningMessageYN((sender, e) =>
                {
                    switch (e.result)
                    {
                        case AsyncMessageResult.YES:
                            {
                                // For covers, AddBackCoverPage or AddFrontCoverPage runs before
                                // the entry is removed; inserts, exceptions and all other types go
                                // straight to RemoveSpecialPageAt.
                                switch (item.SpecialPageType)
                                {
                                    case SpecialPageTypeEnum.TYPE_BACKCOVER:
                                        _viewModel.Model.AddBackCoverPage(null, true);
                                        break;
                                    case SpecialPageTypeEnum.TYPE_FRONTCOVER:
                                        _viewModel.Model.AddFrontCoverPage(null, true);
                                        break;
                                    case SpecialPageTypeEnum.TYPE_INSERTS:
                                        break;
                                    case SpecialPageTypeEnum.TYPE_EXCEPTIONS:
                                        break;
                                    default:
                                        break;
                                }
                                _viewModel.Model.RemoveSpecialPageAt(index);
                                break;
                            }
                        default:
                            break;
                    }
                }, "specialPages_DeleteItem_Comfirm", null);

            }
        }
    }
}
