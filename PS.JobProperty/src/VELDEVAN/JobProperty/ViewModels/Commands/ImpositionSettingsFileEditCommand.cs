/*
 * Opens the imposition editor for the job's imposition template from the job property screen.
 * Execute builds a manager model set to edit from job properties, then takes either the touch path
 * or the standard editor path. On both paths, a logged-on user with the ResourceOpe authority gets
 * an extra save-under-another-name button. That button opens a layout dialog that saves the layout
 * as a new resource. On OK, it clears the job's special pages and points both the job and the
 * still-open editor at the new template.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using VELDEVAN.ResourceManager.Job.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class ImpositionSettingsFileEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public ImpositionSettingsFileEditCommand(JobPropsViewModel viewModel) : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsImpositionSettingsFileUnitEnabled) return false;
            // ImpositionTypeUI holds integer text, and only the value 1 allows template editing.
            if (int.Parse(_viewModel.ImpositionTypeUI) != 1) return false;
            if (string.IsNullOrEmpty(_viewModel.ImpositionTemplate)) return false;
            return true;
        }

        public override void Execute(object parameter)
        {
            try
            {
                JobPropertyImpositionManagerModel mgrModel = new JobPropertyImpositionManagerModel { JobRecListName = _viewModel.ImpositionTemplate };
                // With a touch pointing device, the touch editor is shown and the method returns:
                // it gets no job property id, special-page flag, variable-print settings or close
                // handler.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    var impFactoryTouch = new ImpositionEditorTouchFactory(mgrModel, _viewModel.Model.JobRscSetName, _viewModel.ImpositionTemplate, "");
                    mgrModel.IsJobProp = true;
                    mgrModel.JobPropResourceSet = _viewModel.JobRscSetName;
                    // Name and comment stay read-only in the editor; a different name is only
                    // possible through the extra save-under-another-name button.
                    impFactoryTouch.IsReadOnlyEditComment = true;
                    impFactoryTouch.IsReadOnlyEditName = true;
                    if (SystemState.LogonState.AddAuthorities.Contains("ResourceOpe"))
                    {
                        AddFirstExtraButton(impFactoryTouch);
                    }
                    impFactoryTouch.ShowEditDialog();
                    return;
                }
                var impFactory = new ImpositionEditorFactory(mgrModel, _viewModel.Model.JobRscSetName, _viewModel.ImpositionTemplate, "");
                impFactory.IsSpecialPageSettings = _viewModel.Model.IsSpecialPageSettings;
                mgrModel.IsJobProp = true;
                mgrModel.JobPropId = _viewModel.Id;
                mgrModel.JobPropResourceSet = _viewModel.JobRscSetName;
                impFactory.IsReadOnlyEditComment = true;
                impFactory.IsReadOnlyEditName = true;
                if (SystemState.LogonState.AddAuthorities.Contains("ResourceOpe"))
                {
                    AddFirstExtraButton(impFactory);
                }

                PropDict setDict = new PropDict();
                PropDict allProps = _viewModel.Model.CreateMergedProperty();
                // Only these four keys are copied from the merged job properties into the
                // dictionary handed to the editor; Get<object> lets values of any type pass
                // through unchanged.
                var ItemList = new List<string> { "VariablePrintMode", "FormJobMapping", "ImpositionVariablePrintMode" , "ImpositionFormJobMapping" };
                ItemList.ToList().ForEach(key => setDict.Add(key, allProps.Get<object>(key)));

                var factory = impFactory;
                // The handler is appended to any existing close handler. Only an OK result with a
                // book-binding change or an imported template deletes all the job's special pages;
                // Cancel or closing with no result keeps them.
                factory.CloseHandler = factory.CloseHandler +
                    new EventHandler((object s, EventArgs e) =>
                {
                    if ((impFactory.DialogView).DialogResult.HasValue == true)
                    {
                        if ((impFactory.DialogView).DialogResult.Value == true)
                        {
                            ImpositionEditorViewModel vm = impFactory.DialogView.DataContext as ImpositionEditorViewModel;
                            if (vm.Model.IsBookBindChanged || vm.Model.IsTemplateImport)
                            {
                                _viewModel.Model.DeleteAllSpecialPagesList();
                            }
                        }
                    }
                });
                // インポジション情報編集画面を表示
                impFactory.ShowEditDialog(setDict);

            }
            catch (Exception ex)
            {
                // Any failure while building or showing the editor is only written as a debug
                // stack trace, and the user sees no message.
                Logger.Debug(ex.StackTrace);
            }
        }

        /// <summary>
        /// Both overloads set the same title and command; the command receives the editor's view
        /// model when the button is pressed and opens the save dialog for it.
        /// </summary>
        public void AddFirstExtraButton(ImpositionEditorFactory factory)
        {
            factory.FirstExtraTitle = ApplicationStrings.impEditLayout_SaveAtOtherName;
            factory.FirstExtraCommand = new DelegateCommand<ImpositionEditorViewModel>((vm) => 
            {
                ShowEditDialog(vm);
                return;
            });
        }

        public void AddFirstExtraButton(ImpositionEditorTouchFactory factory)
        {
            factory.FirstExtraTitle = ApplicationStrings.impEditLayout_SaveAtOtherName;
            factory.FirstExtraCommand = new DelegateCommand<ImpositionEditorViewModel>((vm) =>
            {
                ShowEditDialog(vm);
                return;
            });
        }

        public void ShowEditDialog(ImpositionEditorViewModel vm)
        {
            // The new layout model starts from the editor's merged dictionary and custom layout
            // and copies its special-page flag; new-save mode makes the dialog store a new
            // resource instead of overwriting.
            ImpositionEditorModel model = new ImpositionEditorModel(vm.Model.GetMergedDict(), null) { CustomLayout = vm.Model.CustomLayout };
            model.GetCurrentMgrInstance().IsSpecialPageSettings = vm.Model.GetCurrentMgrInstance().IsSpecialPageSettings;
            model.SetOperateMode((int)OperateMode.New_Save);
            LayoutPropsConfigFactory lpcf = new LayoutPropsConfigFactory(model);
            lpcf.Title = ApplicationStrings.impEditLayout_SaveAtOtherName;
            LayoutPropsConfigFactory factory = lpcf;
            // On OK, special pages are deleted and the flag is cleared. The job and the open
            // editor take the new resource name and comment, and the editor returns to edit-save
            // mode, refreshes its UI and clears its undo history, so later edits apply to the new
            // resource.
            factory.CloseHandler = factory.CloseHandler +
                new EventHandler((object s, EventArgs e) =>
                {
                    if ((lpcf.DialogView).DialogResult.HasValue == true)
                    {
                        if ((lpcf.DialogView).DialogResult.Value == true)
                        {
                            _viewModel.Model.DeleteAllSpecialPagesList();
                            (lpcf.DialogView.DataContext as LayoutPropsConfigVM).Model.GetCurrentMgrInstance().IsSpecialPageSettings = false;
                            _viewModel.ImpositionTemplate = model.ResourceName;
                            vm.Model.JobRecListName = model.ResourceName;
                            vm.Model.JobRecListComment = model.Comment;
                            vm.Model.SetOperateMode((int)OperateMode.Edit_Save);
                            vm.UpdateUIProperties();
                            vm.Model.ClearResetUndoRedo();
                        }
                    }
                    return;
                });
            lpcf.ShowDialog(_viewModel.ImpositionTemplate);
        }

        /// <summary>
        /// Manager model variant for job properties: it passes false to the base constructor and
        /// sets the operate mode to editing from job properties.
        /// </summary>
        private class JobPropertyImpositionManagerModel : ImpositionManagerModel
        {
            public JobPropertyImpositionManagerModel() : base(false)
            {
                JobRecOperate = (int)JobResourceOperateMode.EditFromJobProp;
            }
        }
    }
}
