/*
 * Opens the imposition template editor for the job's flexible imposition template, using a touch
 * or a standard editor depending on the configured pointing device. Both paths build a
 * JobPropertyImpositionManagerModel that names the template, mark it as a job property edit bound
 * to the job's resource set, and make the name and comment read-only. Users with the ResourceOpe
 * authority also get a save-under-another-name button. That button opens a layout dialog, and
 * confirming it points both the job and the open editor at the new resource. In the standard
 * editor, a confirmed edit that changes the book binding or imports a template clears the job's
 * special pages.
 */
using System;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class ImpositionSettingsFileEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public ImpositionSettingsFileEditCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsImpositionSettingsFileUnitEnabled)
                return false;

            // Int32.Parse throws on a non-numeric ImpositionTypeUI. The command is enabled only
            // for flexible imposition with a non-empty template name.
            if (Int32.Parse(_viewModel.ImpositionTypeUI) != (int)Service.ImpositionPrintingType.FLEXIBLE_IMPOSITION) //フレキシブル割付指定
                return false;

            return !string.IsNullOrEmpty(_viewModel.ImpositionTemplate);
        }

        public override void Execute(object parameter)
        {
            // Any exception while building or showing the editor is logged at debug level with its
            // stack trace only, and the command then returns normally.
            try
            {
                var model = new JobPropertyImpositionManagerModel()
                { 
                    JobRecListName = _viewModel.ImpositionTemplate };


                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch) //MPUI
                {
                    // Unlike the standard path below, the touch editor is not given the
                    // variable-print values, the special page flag, the job id or a close handler.
                    var factoryTouch = new ImpositionEditorTouchFactory(model, _viewModel.Model.JobRscSetName, _viewModel.ImpositionTemplate, "");
                    model.IsJobProp = true;
                    model.JobPropResourceSet = _viewModel.JobRscSetName;
                    factoryTouch.IsReadOnlyEditComment = true;
                    factoryTouch.IsReadOnlyEditName = true;                  
                    if (SystemState.LogonState.AddAuthorities.Contains("ResourceOpe"))
                    {
                        AddFirstExtraButton(factoryTouch);
                    }
                    factoryTouch.ShowEditDialog();
                }
                else
                {
                    var factory = new ImpositionEditorFactory(model, _viewModel.Model.JobRscSetName, _viewModel.ImpositionTemplate, "");
                    factory.IsSpecialPageSettings = _viewModel.Model.IsSpecialPageSettings; //ジョブプロパティでの特別単票設定データをバインドする。

                    model.IsJobProp = true;
                    model.JobPropId = _viewModel.Id;
                    model.JobPropResourceSet = _viewModel.JobRscSetName;
                    factory.IsReadOnlyEditComment = true;
                    factory.IsReadOnlyEditName = true;
                    if (SystemState.LogonState.AddAuthorities.Contains("ResourceOpe"))
                    {
                        AddFirstExtraButton(factory);
                    }
                    // Copies the four variable-print and form-job-mapping values from the merged
                    // job properties into the dictionary passed to ShowEditDialog below.
                    var setDict = new PropDict();
                    var allProps = _viewModel.Model.CreateMergedProperty();
                    //可変EX
                    var keys = new string[] { Service.s_KeyVariablePrintMode, Service.s_KeyFormJobMapping, Service.s_KeyImpositionVariablePrintMode, Service.s_KeyImpositionFormJobMapping };
                    keys.ToList().ForEach(key =>
                        {
                            setDict.Add<object>(key, allProps.Get<object>(key));
                        }
                    );
                    // Runs when the editor closes. Only an OK result (DialogResult true) together
                    // with a changed book binding or an imported template clears every special
                    // page of the job. Cancel, or closing with no result, leaves the special pages
                    // as they are.
                    factory.CloseHandler += (s, e) =>
                    {
                        if (factory.DialogView.DialogResult.HasValue)
                        {
                            if (factory.DialogView.DialogResult.Value)
                            {
                                if (((ImpositionEditorViewModel)(factory.DialogView as FrameworkElement).DataContext).Model.IsBookBindChanged
                                  || ((ImpositionEditorViewModel)(factory.DialogView as FrameworkElement).DataContext).Model.IsTemplateImport)
                                {
                                    _viewModel.Model.DeleteAllSpecialPagesList();
                                }
                            }
                        }
                    };

                    factory.ShowEditDialog(setDict);
                }
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

        /// <summary>
        /// Both overloads set the same title and command. The command receives the editor's view
        /// model and opens the save-under-another-name dialog for it.
        /// </summary>
        public void AddFirstExtraButton(ImpositionEditorFactory factory)
        {
            factory.FirstExtraTitle = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.impEditLayout_SaveAtOtherName;
            factory.FirstExtraCommand = new DelegateCommand<ImpositionEditorViewModel>(
                vm =>
                {
                    ShowEditDialog(vm);
                });
        }

        public void AddFirstExtraButton(ImpositionEditorTouchFactory factory)
        {
            factory.FirstExtraTitle = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.impEditLayout_SaveAtOtherName;
            factory.FirstExtraCommand = new DelegateCommand<ImpositionEditorViewModel>(
                vm =>
                {
                    ShowEditDialog(vm);
                });

        }

        public void ShowEditDialog(ImpositionEditorViewModel vm)
        {

            // Builds a separate editor model from the open editor's merged settings, copies its
            // special page flag, and sets operate mode 1. The layout dialog is then shown preset
            // with the job's current template name.
            ImpositionEditorModel model = new ImpositionEditorModel(vm.Model.GetMergedDict(), null);
            model.GetCurrentMgrInstance().IsSpecialPageSettings = vm.Model.GetCurrentMgrInstance().IsSpecialPageSettings;
            model.SetOperateMode(1);
            LayoutPropsConfigFactory lpcf = new LayoutPropsConfigFactory(model);
            lpcf.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.impEditLayout_SaveAtOtherName;
            //viemModelのCloseHandlerは機能しないのでここで追加する
            lpcf.CloseHandler += (s, e) =>
            {
                // On OK, the job drops its special pages and the layout dialog model's special
                // page flag is cleared. Both the job and the open editor then take the new
                // resource name and comment. Finally the editor switches to operate mode 2,
                // refreshes its UI properties and resets its undo/redo history.
                if (lpcf.DialogView.DialogResult.HasValue)
                {
                    if (lpcf.DialogView.DialogResult.Value)
                    {
                        _viewModel.Model.DeleteAllSpecialPagesList();
                        ((LayoutPropsConfigVM)(lpcf.DialogView as FrameworkElement).DataContext).Model.GetCurrentMgrInstance().IsSpecialPageSettings = false;
                        _viewModel.ImpositionTemplate = model.ResourceName;
                        vm.Model.JobRecListName = model.ResourceName;
                        vm.Model.JobRecListComment = model.Comment;
                        vm.Model.SetOperateMode(2);
                        vm.UpdateUIProperties();
                        vm.Model.ClearResetUndoRedo();
                    }
                }
            };
            lpcf.ShowDialog(_viewModel.ImpositionTemplate);


        }
        /// <summary>
        /// ジョブプロパティにおけるリソース編集を担うマネージャ
        /// </summary>
        class JobPropertyImpositionManagerModel : ImpositionManagerModel
        {
            /// <summary>
            /// Every manager model created for job property editing starts with JobRecOperate set
            /// to 2.
            /// </summary>
            public JobPropertyImpositionManagerModel()
            {
                JobRecOperate = 2;
            }
        }
    }
}
