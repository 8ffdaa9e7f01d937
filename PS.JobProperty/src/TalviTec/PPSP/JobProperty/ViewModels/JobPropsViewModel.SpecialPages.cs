/*
 * Provides the special-pages part of the job properties dialog: inserts, exceptions, front and
 * back covers, and a repeat page, along with the summary list. The item list, the selected item
 * and the summary state are all held by the model, and these properties only pass them through.
 * Edit, Delete and DeleteAll act on the selected item or on the whole list, and each command is
 * created on first access and then reused. AddSpecialPageCommandImpl first checks the current
 * imposition, mixed-size, staple, punch and fold settings against the page type. If any of them
 * conflict, it asks the user to reset them before it opens the dialog for that type. Delete,
 * DeleteAll and the conflict prompt all act only inside callbacks from asynchronous message boxes.
 */
using System;
using System.Windows;
using System.Windows.Data;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.Models;
using System.Collections.ObjectModel;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// Represents state and behavior of the job properties dialog in job manager.
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// Gets a value that indicates whether the manual specification of Sp-Toner is available.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        [DependentProperty("SpTonerUseMode")]
        public bool IsSpTonerDensityLevelBackPreIconEnabled
        {
            // Because && binds tighter than ||, the first test has three branches: the job is
            // neither a build nor a member job, it is a build job with the pre-icon on, or it is a
            // member job with the pre-icon off. Only in those cases does UseSpToner false return
            // false. For a build job with the pre-icon off, or a member job with it on, UseSpToner
            // is ignored. A mode equal to 1 then returns false, and any other mode defers to the
            // model. Example: a build job, pre-icon off, UseSpToner false, mode 0 returns the
            // model's value.
            get
            {
                if ((Model.OptionKind != PrintOptionKind.BuildJob) && (Model.OptionKind != PrintOptionKind.MemberJob) ||
                    (Model.OptionKind == PrintOptionKind.BuildJob) && (Model.UseSpTonerPreIcon) ||
                    (Model.OptionKind == PrintOptionKind.MemberJob) && !(Model.UseSpTonerPreIcon))
                {
                    if (!UseSpToner)
                    {
                        return false;
                    }
                }
                if (SpTonerUseMode.Equals(/* AfterServiceCall */1))
                {
                    return false;
                }
                return Model.IsSpTonerDensityLevelBackPreIconEnabled;
            }
        }

        /// <summary>
        /// Gets and sets a selected item in specialPages
        /// </summary>
        public ObservableCollection<SpecialPagesItemModel> SpecialPageItems
        {
            // Reads the list held by the model, so the commands below and the bound grid see the
            // same collection.
            get
            {
                return Model.SpecialPageItems;
            }
            set
            {
                // Replaces the model's collection as a whole. Code that holds a reference to the
                // old collection keeps that old instance.
                Model.SpecialPageItems = value;
            }
        }

        /// <summary>
        /// selected item in SpecialPage Gridview
        /// </summary>
        public ItemModel SelectedItem
        {
            get
            {
                // Typed as the base ItemModel. The Edit and Delete commands cast it to
                // SpecialPagesItemModel, so a selection of any other ItemModel type would throw an
                // InvalidCastException there.
                return Model.SelectedItem;
            }
            set
            {
                Model.SelectedItem = value;
            }
        }

        /// <summary>
        /// Gets the Edit command
        /// </summary>
        public EditCommandImpl EditCommand
        {
            // Creates the command on the first get and then returns the same cached instance, so
            // bindings and CanExecute requery share one object.
            get { return _editCmd ?? (_editCmd = new EditCommandImpl(this)); }
        }
        /// <summary>
        /// Represents behavior of the Edit command.
        /// </summary>
        public class EditCommandImpl : ActiveCommandBase<JobPropsViewModel>
        {
            /// <summary>
            /// Inserts Factory
            /// </summary>
            private InsertsAndExceptions.InsertsFactory insertsFactory;

            /// <summary>
            /// Exceptions Factory
            /// </summary>
            private InsertsAndExceptions.ExceptionsFactory exceptionsFactory;

            /// <summary>
            /// Add back cover
            /// </summary>
            private InsertsAndExceptions.AddBackCoverFactory addBackCoverFactory;

            /// <summary>
            /// Add front cover
            /// </summary>
            private InsertsAndExceptions.AddFrontCoverFactory addFrontCoverFactory;

            /// <summary>
            /// Add repeat exception page
            /// </summary>
            private InsertsAndExceptions.RepeatExceptionPageFactory repeatFactory;

            /// <summary>
            /// Initializes a new instance of the EditCommandImpl class.
            /// </summary>
            /// <param name="vm">The ViewModel instance.</param>
            public EditCommandImpl(JobPropsViewModel vm)
                : base(vm)
            {
            }

            /// <summary>
            /// Determines whether this command can execute in the current state.
            /// </summary>
            /// <param name="parameter">This parameter will be ignored.</param>
            /// <returns>true if this command can be executed; otherwise, false.</returns>
            public override bool CanExecute(object parameter)
            {
                // Editing needs a selected row. With nothing selected the command stays disabled.
                return (_viewModel != null) && (_viewModel.SelectedItem != null);
            }

            /// <summary>
            /// Executes the command.
            /// </summary>
            /// <param name="parameter">This parameter will be ignored.</param>
            public override void Execute(object parameter)
            {
                // Casting null gives null without throwing, so this cast can run before the null
                // check below.
                SpecialPagesItemModel model = (SpecialPagesItemModel)_viewModel.SelectedItem;

                if (_viewModel.SelectedItem != null)
                {
                    // Picks the dialog factory from the item's type and passes in the existing
                    // item, which the add command replaces with null. Only the exceptions factory
                    // also receives the view model. A type not listed here opens no dialog.
                    switch (model.SpecialPageType)
                    {
                        case SpecialPageTypeEnum.TYPE_INSERTS:
                            // Each run builds a new factory and overwrites the field, so the field
                            // holds only the most recently opened dialog's factory.
                            insertsFactory = new InsertsAndExceptions.InsertsFactory(model, _viewModel.Model);
                            insertsFactory.ShowDialog();
                            break;
                        case SpecialPageTypeEnum.TYPE_EXCEPTIONS:
                            exceptionsFactory = new InsertsAndExceptions.ExceptionsFactory(model, _viewModel.Model, _viewModel);
                            exceptionsFactory.ShowDialog();
                            break;
                        case SpecialPageTypeEnum.TYPE_BACKCOVER:
                            addBackCoverFactory = new InsertsAndExceptions.AddBackCoverFactory(model, _viewModel.Model);
                            addBackCoverFactory.ShowDialog();
                            break;
                        case SpecialPageTypeEnum.TYPE_FRONTCOVER:
                            addFrontCoverFactory = new InsertsAndExceptions.AddFrontCoverFactory(model, _viewModel.Model);
                            addFrontCoverFactory.ShowDialog();
                            break;
                        case SpecialPageTypeEnum.TYPE_REPEAT:
                            repeatFactory = new InsertsAndExceptions.RepeatExceptionPageFactory(model, _viewModel.Model);
                            repeatFactory.ShowDialog();
                            break;
                    }
                   
                }
            }
        }

        /// <summary>
        /// Gets the Delete All command.
        /// </summary>
        public DeleteAllCommandImpl DeleteAllCommand
        {
            // Created once on first access and reused afterwards.
            get { return _deleteAllCmd ?? (_deleteAllCmd = new DeleteAllCommandImpl(this)); }
        }

        /// <summary>
        /// Represents behavior of the DeleteAll command.
        /// </summary>
        public class DeleteAllCommandImpl : ActiveCommandBase<JobPropsViewModel>
        {
            /// <summary>
            /// Initializes a new instance of the DeleteAllCommandImpl class.
            /// </summary>
            /// <param name="vm">The ViewModel instance.</param>
            public DeleteAllCommandImpl(JobPropsViewModel vm)
                : base(vm)
            {
            }

            /// <summary>
            /// Determines whether this command can execute in the current state.
            /// </summary>
            /// <param name="parameter">This parameter will be ignored.</param>
            /// <returns>true if this command can be executed; otherwise, false.</returns>
            public override bool CanExecute(object parameter)
            {
                // Enabled only while the model's list has at least one item. An empty list
                // disables Delete All.
                return (_viewModel != null) && _viewModel.Model.SpecialPageItems.Count > 0;
            }

            /// <summary>
            /// Executes the command.
            /// </summary>
            /// <param name="parameter">This parameter will be ignored.</param>
            public override void Execute(object parameter)
            {
                // The confirmation is asynchronous, so Execute returns at once. The list is
                // cleared later, inside the callback, and only if the user answers OK.
                AsyncMessage.ShowWarningMessage(
                    delegate(object sender, AsyncMessageNotifyEventArgs e)
                    {
                        // Any result other than OK leaves the list unchanged.
                        if (e.result == AsyncMessageResult.OK)
                        {   
                            _viewModel.Model.DeleteAllSpecialPagesList();
                        }
                    },
                    "specialPages_DeleteAllItems_Comfirm",
                    null);
            }
        }

        /// <summary>
        /// Gets the Delete command.
        /// </summary>
        public DeleteCommandImpl DeleteCommand
        {
            // Created once on first access and reused afterwards.
            get { return _deleteCmd ?? (_deleteCmd = new DeleteCommandImpl(this)); }
        }

        /// <summary>
        /// Represents behavior of the Delete command.
        /// </summary>
        public class DeleteCommandImpl : ActiveCommandBase<JobPropsViewModel>
        {
            /// <summary>
            /// Initializes a new instance of the DeleteCommandImpl class.
            /// </summary>
            /// <param name="vm">The ViewModel instance.</param>
            public DeleteCommandImpl(JobPropsViewModel vm)
                : base(vm)
            {
            }

            /// <summary>
            /// Determines whether this command can execute in the current state.
            /// </summary>
            /// <param name="parameter">This parameter will be ignored.</param>
            /// <returns>true if this command can be executed; otherwise, false.</returns>
            public override bool CanExecute(object parameter)
            {
                // Same rule as Edit: a row must be selected.
                return (_viewModel != null) && (_viewModel.SelectedItem != null);
            }

            /// <summary>
            /// Executes the command.
            /// </summary>
            /// <param name="parameter">This parameter will be ignored.</param>
            public override void Execute(object parameter)
            {
                // The item and its index are captured when the command runs, not when the user
                // confirms. IndexOf returns -1 when the item is not in the list.
                SpecialPagesItemModel item = (SpecialPagesItemModel)_viewModel.SelectedItem;
                // The callback below removes by this stored position, so it relies on the list not
                // being reordered while the confirmation is open.
                int index = _viewModel.Model.SpecialPageItems.IndexOf(item);

                AsyncMessage.ShowWarningMessage(
                    delegate(object sender, AsyncMessageNotifyEventArgs e)
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            // befor remove front/back cover, restore page size information
                            switch (item.SpecialPageType)
                            {
                                // Each cover type calls the model's add method with a null page
                                // and true. This happens before the item is removed, so the model
                                // still holds the item during the call.
                                case SpecialPageTypeEnum.TYPE_BACKCOVER:
                                    _viewModel.Model.AddBackCoverPage(null, true);
                                    break;

                                case SpecialPageTypeEnum.TYPE_FRONTCOVER:
                                    _viewModel.Model.AddFrontCoverPage(null, true);
                                    break;

                                // Inserts, exceptions and repeat pages need no preparation and are
                                // removed directly.
                                default:
                                    break;
                            }   

                            // Removes by the position captured before the prompt, not by looking
                            // the item up again.
                            _viewModel.Model.RemoveSpecialPageAt(index);
                        }
                    },
                    "specialPages_DeleteItem_Comfirm",
                    null);
            }
        }

        /// <summary>
        /// Represents behavior of the Add Special Page command.
        /// </summary>
        public class AddSpecialPageCommandImpl : ActiveCommandBase<JobPropsViewModel>
        {
            /// <summary>
            /// Inserts Factory
            /// </summary>
            private InsertsAndExceptions.InsertsFactory _iFactory;

            /// <summary>
            /// Exceptions Factory
            /// </summary>
            private InsertsAndExceptions.ExceptionsFactory _eFactory;

            /// <summary>
            /// Add Front cover
            /// </summary>
            private InsertsAndExceptions.AddFrontCoverFactory _fFactory;

            /// <summary>
            /// Add Back cover
            /// </summary>
            private InsertsAndExceptions.AddBackCoverFactory _bFactory;

            /// <summary>
            /// Repeat exception page Factory
            /// </summary>
            private InsertsAndExceptions.RepeatExceptionPageFactory _rFactory;

            /// <summary>
            /// Initializes a new instance of the AddSpecialPageCommandImpl class.
            /// </summary>
            /// <param name="vm">The ViewModel instance.</param>
            public AddSpecialPageCommandImpl(JobPropsViewModel vm) : base(vm)
            {
            }

            /// <summary>
            /// Determines whether this command can execute in the current state.
            /// </summary>
            /// <param name="parameter">This parameter will be ignored.</param>
            /// <returns>true if this command can be executed; otherwise, false.</returns>
            public override bool CanExecute(object parameter)
            {
                // When the special-pages view unit is disabled, every page type is refused,
                // whatever the parameter is.
                if (!_viewModel.IsSpecialPagesViewUnitEnabled)
                {
                    return false;
                }
                // The parameter is the page type to add. A null parameter leaves the command
                // disabled.
                if (parameter != null)
                {
                    SpecialPageTypeEnum pageType = (SpecialPageTypeEnum)parameter;
                    switch (pageType)
                    {
                        // Any number of inserts and exceptions may be added.
                        case SpecialPageTypeEnum.TYPE_INSERTS:
                        case SpecialPageTypeEnum.TYPE_EXCEPTIONS:
                            return true;

                        // At most one front cover and one back cover. The model flags report
                        // whether each one is already set.
                        case SpecialPageTypeEnum.TYPE_FRONTCOVER:
                            return !(_viewModel.Model.AddFrontCover);

                        case SpecialPageTypeEnum.TYPE_BACKCOVER:
                            return !(_viewModel.Model.AddBackCover);

                        case SpecialPageTypeEnum.TYPE_REPEAT:
                            // Only one repeat page is allowed. Example: a list that already holds
                            // a repeat item returns false here, while a list of only inserts
                            // returns true.
                            foreach (SpecialPagesItemModel spItem in _viewModel.SpecialPageItems)
                            {
                                if (spItem.SpecialPageType.Equals(SpecialPageTypeEnum.TYPE_REPEAT))
                                {
                                    return false;
                                }
                            }
                            return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Executes the command.
            /// </summary>
            /// <param name="parameter">This parameter will be ignored.</param>
            public override void Execute(object parameter)
            {
                // A null parameter does nothing. Without this check the cast below would throw.
                if (parameter != null)
                {
                    SpecialPageTypeEnum pageType = (SpecialPageTypeEnum)parameter;

                    // not open dialog when Add FrontCover&BackCover is set
                    if ((pageType == SpecialPageTypeEnum.TYPE_FRONTCOVER) && _viewModel.Model.AddFrontCover)
                    {
                        // This repeats the CanExecute cover limit, so a direct call with a cover
                        // already set shows an error instead of opening a second cover dialog.
                        AsyncMessage.ShowErrorMessage(null, "specialPages_AddFrontCover_MaxCount_Error");
                        return;
                    }
                    else if ((pageType == SpecialPageTypeEnum.TYPE_BACKCOVER) && _viewModel.Model.AddBackCover)
                    {
                        AsyncMessage.ShowErrorMessage(null, "specialPages_AddBackCover_MaxCount_Error");
                        return;
                    }

                    // get conflict value
                    bool isImpositionTypeUIConflict;

                    // Which imposition values count as a conflict depends on the page type.
                    // Inserts, exceptions and repeat pages conflict only with values 3 or 4, and
                    // covers conflict with any value other than 0. Example: with "2", an insert
                    // passes but a front cover conflicts. int.Parse throws a FormatException if
                    // the string is not an integer.
                    if ((pageType == SpecialPageTypeEnum.TYPE_INSERTS) ||
                        (pageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS) ||
                        (pageType == SpecialPageTypeEnum.TYPE_REPEAT))
                    {
                        isImpositionTypeUIConflict =
                            ((int.Parse(_viewModel.Model.ImpositionTypeUI) == 3) ||
                            (int.Parse(_viewModel.Model.ImpositionTypeUI) == 4)
                            ) ? true : false;
                    }
                    else
                    {
                        isImpositionTypeUIConflict =
                            (int.Parse(_viewModel.Model.ImpositionTypeUI) != 0) ? true : false;
                    }
                    
                    // The cast to bool throws if MixSizePrint holds anything other than a boolean.
                    // True marks a conflict.
                    bool isMixSizePrintConflict =
                        (bool)(_viewModel.Model.MixSizePrint) == true ? true : false;

                    // Staple values 36 and 37 conflict, which the inline labels mark as the
                    // eight-stitch modes.
                    bool isStapleConflict =
                        (int.Parse(_viewModel.Model.StapleMode) == 36 /*StapleLandscape8Stitch*/ || int.Parse(_viewModel.Model.StapleMode) == 37 /*StaplePortrait8Stitch*/) ? true : false;

                    // PunchUI can carry extra parts after an underscore, and only the first part
                    // is compared. A value with no underscore gives a single element, the whole
                    // string.
                    string[] punchUI = _viewModel.Model.PunchUI.Split('_');
                    bool isPunchConflict = (int.Parse(punchUI[0]) == (int)TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISHING_PUNCH.PunchEightHoles8Folds) ? true : false;

                    // Only fold value 12 conflicts, which the label marks as the half eight-fold
                    // mode.
                    bool isFoldConflit =
                        (int.Parse(_viewModel.Model.Fold) == 12 /*HalfEightFolds*/) ? true : false;

                    // If any of the five checks conflict, the user is asked before the dialog
                    // opens. If none do, the code falls through and opens the dialog at once.
                    if (isImpositionTypeUIConflict ||
                        isMixSizePrintConflict ||
                        isStapleConflict ||
                        isPunchConflict ||
                        isFoldConflit)
                    {
                        // Builds two parallel lists for the prompt. The first holds the current
                        // value of each conflicting setting, and the second holds the value it
                        // will take after the change. Each entry is one line of the form "[name] :
                        // [value]", so with only a staple conflict each list has exactly one line.
                        string errorMessageNow = "";
                        string errorMessageAfter = "";
                        if (isImpositionTypeUIConflict)
                        {
                            errorMessageNow += string.Format("[{0}] : [{1}]\n",
                               _viewModel.Model.GetKeyString("ImpositionTypeUI"),
                               _viewModel.Model.GetKeyValueString("ImpositionTypeUI", _viewModel.Model.ImpositionTypeUI));
                        }
                        if (isMixSizePrintConflict)
                        {
                            errorMessageNow += string.Format("[{0}] : [{1}]\n",
                                            _viewModel.Model.GetKeyString("MixSizePrint"),
                                            _viewModel.Model.GetKeyValueString("MixSizePrint", _viewModel.Model.MixSizePrint));
                        }
                        if (isStapleConflict)
                        {
                            errorMessageNow += string.Format("[{0}] : [{1}]\n",
                                            _viewModel.Model.GetKeyString("StapleMode"),
                                            _viewModel.Model.GetKeyValueString("StapleMode", _viewModel.Model.StapleMode));
                        }
                        if (isPunchConflict)
                        {
                            errorMessageNow += string.Format("[{0}] : [{1}]\n",
                                            _viewModel.Model.GetKeyString("PunchUI"),
                                            _viewModel.Model.GetKeyValueString("PunchUI", _viewModel.Model.PunchUI));
                        }
                        if (isFoldConflit)
                        {
                            errorMessageNow += string.Format("[{0}] : [{1}]\n",
                                            _viewModel.Model.GetKeyString("Fold"),
                                            _viewModel.Model.GetKeyValueString("Fold", _viewModel.Model.Fold));
                        }

                        // These "after" values match exactly what the YES branch assigns below:
                        // imposition "0", mixed size false, and None for staple, punch and fold.
                        if (isImpositionTypeUIConflict)
                        {
                            errorMessageAfter += string.Format("[{0}] : [{1}]\n",
                                _viewModel.Model.GetKeyString("ImpositionTypeUI"),
                                _viewModel.Model.GetKeyValueString("ImpositionTypeUI", "0"));
                        }
                        if (isMixSizePrintConflict)
                        {
                            errorMessageAfter += string.Format("[{0}] : [{1}]\n",
                                            _viewModel.Model.GetKeyString("MixSizePrint"),
                                            _viewModel.Model.GetKeyValueString("MixSizePrint", false));
                        }
                        if (isStapleConflict)
                        {
                            errorMessageAfter += string.Format("[{0}] : [{1}]\n",
                                            _viewModel.Model.GetKeyString("StapleMode"),
                                            _viewModel.Model.GetKeyValueString("StapleMode", 
                                            ((int)TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISHING_STAPLE.None).ToString()));
                        }
                        if (isPunchConflict)
                        {
                            errorMessageAfter += string.Format("[{0}] : [{1}]\n",
                                            _viewModel.Model.GetKeyString("PunchUI"),
                                            _viewModel.Model.GetKeyValueString("PunchUI", 
                                            ((int)TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISHING_PUNCH.None).ToString()));
                        }
                        if (isFoldConflit)
                        {
                            errorMessageAfter += string.Format("[{0}] : [{1}]\n",
                                            _viewModel.Model.GetKeyString("Fold"),
                                            _viewModel.Model.GetKeyValueString("Fold", 
                                            ((int)TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISHING_FOLD.NONE).ToString()));
                        }

                        // Covers, inserts and exceptions each get their own prompt ID. A repeat
                        // page keeps the general ID.
                        string dialogID = "jobProps_conflict_change_specialpage";
                        if (pageType == SpecialPageTypeEnum.TYPE_FRONTCOVER)
                        {
                            dialogID = "jobProps_conflict_change_specialpage_frontCover";
                        }
                        else if (pageType == SpecialPageTypeEnum.TYPE_BACKCOVER)
                        {
                            dialogID = "jobProps_conflict_change_specialpage_backCover";
                        }
                        else if (pageType == SpecialPageTypeEnum.TYPE_INSERTS)
                        {
                            dialogID = "jobProps_conflict_change_specialpage_insert";
                        }
                        else if (pageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                        {
                            dialogID = "jobProps_conflict_change_specialpage_exception";
                        }

                        // The prompt is asynchronous, so the settings change and the dialog opens
                        // later, inside the callback. Any answer other than YES leaves the
                        // settings untouched and opens nothing.
                        AsyncMessage.ShowMessageQuestion(
                            delegate(object sender, AsyncMessageNotifyEventArgs e)
                            {
                                AsyncMessageResult result = e.result;

                                // if users select 'Change', update some paremeter and preview
                                if (result == AsyncMessageResult.YES)
                                {
                                    // Only the settings that were flagged are reset. The flags are
                                    // captured locals, so they reflect the state when the prompt
                                    // was built, not when it was answered.
                                    if (isStapleConflict)
                                    {
                                        _viewModel.Model.StapleMode = ((int)TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISHING_STAPLE.None).ToString();
                                    }
                                    if (isPunchConflict)
                                    {
                                        // This writes only the numeric None value, with no
                                        // underscore part, so a later Split returns a single
                                        // element.
                                        _viewModel.Model.PunchUI = ((int)TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISHING_PUNCH.None).ToString();
                                    }
                                    if (isFoldConflit)
                                    {
                                        _viewModel.Model.Fold = ((int)TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISHING_FOLD.NONE).ToString();
                                    }
                                    if (isImpositionTypeUIConflict)
                                    {
                                        _viewModel.Model.ImpositionTypeUI = "0";
                                    }
                                    if (isMixSizePrintConflict)
                                    {
                                        _viewModel.Model.MixSizePrint = false;
                                    }

                                    // The dialog opens only after every conflicting setting has
                                    // been reset.
                                    _openDialog(pageType);
                                }                                

                            }, dialogID,
                            errorMessageNow,
                            errorMessageAfter);

                            // Returning here stops the dialog from opening straight away, because
                            // in the conflict case only the YES callback may open it.
                            return;
                    }   // if have conflict      
 
                    // open the dialog
                    _openDialog(pageType);
                }                
            }

            /// <summary>
            /// Open the dialog with the given type. It's called after click 'Change' or confirm has no conflict item.
            /// </summary>
            /// <param name="pageType">The type of the special page.</param>
            void _openDialog(SpecialPageTypeEnum pageType)
            {
                // Each factory gets null where the edit command passes the selected item, together
                // with the model, and the exceptions factory also gets the view model. The new
                // factory is stored in that type's field, replacing the previous one. A type not
                // listed opens nothing.
                if (pageType == SpecialPageTypeEnum.TYPE_FRONTCOVER)
                {
                    _fFactory = new InsertsAndExceptions.AddFrontCoverFactory(null, _viewModel.Model);
                    _fFactory.ShowDialog();
                }
                else if (pageType == SpecialPageTypeEnum.TYPE_BACKCOVER)
                {
                    _bFactory = new InsertsAndExceptions.AddBackCoverFactory(null, _viewModel.Model);
                    _bFactory.ShowDialog();
                }
                else if (pageType == SpecialPageTypeEnum.TYPE_INSERTS)
                {
                    _iFactory = new InsertsAndExceptions.InsertsFactory(null, _viewModel.Model);
                    _iFactory.ShowDialog();
                }
                else if (pageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                {
                    _eFactory = new InsertsAndExceptions.ExceptionsFactory(null, _viewModel.Model, _viewModel);
                    _eFactory.ShowDialog();
                }
                else if (pageType == SpecialPageTypeEnum.TYPE_REPEAT)
                {
                    _rFactory = new InsertsAndExceptions.RepeatExceptionPageFactory(
                        null, _viewModel.Model);
                    _rFactory.ShowDialog();
                }                 
            }
        }

        /// <summary>
        /// Sets or gets the filter type of summary UI.
        /// </summary>
        public string SummaryFilterType
        {
            // Passes the model's filter type straight through.
            get
            {
                return this.Model.SummaryFilterType;
            }
            set
            {
                // The model's setter is called only when the value actually differs, so setting
                // the same value again has no effect on the model.
                if (value != this.Model.SummaryFilterType)
                {
                    this.Model.SummaryFilterType = value;
                }
            }
        }

        /// <summary>
        /// Gets a list of active job items.
        /// </summary>
        public ListCollectionView SummaryItems
        { 
            get
            {
                // Returns the model's own collection view, so any filtering or sorting applied to
                // it shows in this property.
                return this.Model.SummaryItems;
            }
        }                

        /// <summary>
        /// Gets or set the selected item object of type ItemModel.
        /// </summary>
        public Controls.PropertyItemUnit SelectedSummaryItem
        {
            get
            {
                return this.Model.SelectedSummaryItem;
            }
            set
            {
                this.Model.SelectedSummaryItem = value;
            }
        }

        /// <summary>
        /// Gets the Edit command.
        /// </summary>
        public ActiveCommandBase<JobPropsViewModel> SummaryEditCommand
        {
            get
            {
                // Created once on first access as a command from the Summary namespace, and
                // exposed through the shared command base type.
                return _summaryEditCommand ?? (_summaryEditCommand = new Summary.ViewModels.Command.SummaryEditCommand(this));
            }
        }

        
    }
}
