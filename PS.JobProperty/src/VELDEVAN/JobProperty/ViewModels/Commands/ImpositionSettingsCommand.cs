/*
 * Opens the imposition editing dialog for a job. It seeds the dialog with the job's merged
 * properties and writes the edited dictionary back into the job model. Execute builds the seed
 * dictionary, wires a result handler, an optional save-under-another-name button and a close
 * handler, then shows the dialog. Special pages are cleared after an accepted edit that imported a
 * template or changed BookBind, and also after an accepted save under another name. Setup
 * exceptions are only logged.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.Services;
using System;
using System.Windows;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class ImpositionSettingsCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public ImpositionSettingsCommand(JobPropsViewModel viewModel)
           : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            // Disabled while the imposition settings unit is off. Otherwise it is enabled only
            // when ImpositionTypeUI parses to 2: "2" enables, "1" disables, and a non-numeric
            // value makes int.Parse throw.
            if (!_viewModel.IsImpositionSettingsFileUnitEnabled)
            {
                return false;
            }
            return int.Parse(_viewModel.ImpositionTypeUI) == 2;
        }

        public override void Execute(object parameter)
        {
            try
            {
                var jobModel = _viewModel.Model;

                // The seed dictionary starts from the job's merged properties. BookBind and a
                // blank record list name and comment are added, and ImpositionMode is forced to
                // the NOT_EXPLANATION template mode value as a string.
                var originalDict = jobModel.CreateMergedProperty();
                originalDict.Set<string>("BookBind", jobModel.BookBind);
                originalDict.Set<string>("JobRecListName", "");
                originalDict.Set<string>("JobRecListComment", "");
                originalDict.Set<string>("ImpositionMode", VELDEVAN.Services.EnumExtentions.GetValue(CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.NOT_EXPLANATION).ToString());

                Action<string, object> createHandler = (result, dict) =>
                {
                    // A null dictionary leaves the job untouched. Otherwise the edited dictionary
                    // is committed with SetModifiedDict after its ImpositionMode is replaced by
                    // the job's own value, and BookBind is copied back only when the dictionary
                    // contains it.
                    if (dict == null) return;

                    var modifyDict = (PropDict)dict;
                    modifyDict.Set<string>("ImpositionMode", jobModel.ImpositionMode); //作業のマネージャー情報は常に保存する
                    jobModel.SetModifiedDict(modifyDict, true);

                    if (modifyDict.Contains("BookBind"))
                    {
                        jobModel.BookBind = modifyDict.Get<string>("BookBind");
                    }
                };

                var factory = new ImpositionEditDialogFactory(jobModel, _viewModel.JobRscSetName, originalDict, createHandler);

                // The extra save button is added only for logons holding the ResourceOpe
                // authority.
                if (SystemState.LogonState.AddAuthorities.Contains("ResourceOpe"))
                {
                    AddFirstExtraButton(factory);
                }

                factory.CloseHandler += (s, e) =>
                {
                    // Runs only when the dialog closed with a true DialogResult; a false or null
                    // result leaves special pages alone.
                    if (factory.DialogView.DialogResult.HasValue && factory.DialogView.DialogResult.Value)
                    {
                        var vm = factory.DialogView.DataContext as ImpositionEditorViewModel;
                        if (vm.Model.IsTemplateImport || vm.Model.IsBookBindChanged) // When there is a template import or a BookBind change, reset special pages
                        {
                            if (jobModel.IsSpecialPageSettings)
                            {
                                jobModel.DeleteAllSpecialPagesList();
                            }
                        }
                    }
                };

                factory.ShowDialog();
            }
            catch (Exception ex)
            {
                // The error is logged at debug level and not rethrown, so a failure makes the
                // command quietly do nothing.
                Logger.Debug(ex.StackTrace);
            }
        }

        /// <summary>
        /// Configures the dialog's first extra button. It validates the layout, switches the editor
        /// to property-save mode, then opens a layout properties dialog with the same title.
        /// </summary>
        public void AddFirstExtraButton(ImpositionEditDialogFactory factory)
        {
            factory.FirstExtraTitle = ApplicationStrings.impEditLayout_SaveAtOtherName;
            factory.FirstExtraCommand = new DelegateCommand<ImpositionEditorViewModel>(vm =>
            {
                if (!vm.Model.ValidateProperty())
                    return;

                vm.Model.SetOperateMode((int)CommonInfoEnum.COMM_IMPOSITION_EDIT_MODE.SAVE_PROP);

                var lpcf = new LayoutPropsConfigFactory(vm.Model);
                lpcf.Title = ApplicationStrings.impEditLayout_SaveAtOtherName;
                lpcf.CloseHandler += (s, e) =>
                {
                    // On an accepted save, special pages are removed from the job and flagged off
                    // on the saved layout. ImpositionTypeUI becomes "1", which makes this
                    // command's CanExecute false, and the saved resource becomes the template. The
                    // open editor then moves to template edit mode for that name and comment.
                    if (lpcf.DialogView.DialogResult.HasValue && lpcf.DialogView.DialogResult.Value)
                    {
                        //Clear speciapages since the structure changes and no matching
                        _viewModel.Model.DeleteAllSpecialPagesList();
                        (lpcf.DialogView.DataContext as LayoutPropsConfigVM).Model.GetCurrentMgrInstance().IsSpecialPageSettings = false;

                        _viewModel.ImpositionTypeUI = "1";
                        _viewModel.ImpositionTemplate = vm.Model.ResourceName;

                        factory.ToTemplateEditMode(vm.Model.ResourceName, vm.Model.Comment);

                        vm.Model.ClearResetUndoRedo(); // Once saved, clear Undo Redo that cannot return to the original face.
                    }
                };
                lpcf.ShowDialog();

            }, null);
        }
    }
}
