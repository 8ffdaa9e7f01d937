/*
 * Opens the imposition editor for a job's resource set and ties its lifetime to the job
 * properties. ShowDialog copies job settings into the current imposition manager, then chains two
 * asynchronous checks, setting the template job ID and then IsReadyGetLayout, before it builds the
 * view model and view. Either failure cancels the opening and shows a message. Handlers attached
 * before CreateDialogView start the layout when the view loads and show the form mapping alert on
 * open. On close, they clear special pages after an accepted bookbinding change and always exit
 * the imposer.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Views;
using VELDEVAN.Portability;
using VELDEVAN.Portability.Controls;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.JobProperty
{
    public class ImpositionEditDialogFactory : DialogFactory<ImpositionEditorModel, ImpositionEditorViewModel, ImpositionEditCustom>
    {
        private JobPropsBaseModel _basemodel { get; set; }
        private PropDict Dict { get; set; }
        private Action<string, object> CallBack { get; set; }

        private uint jobId { get; set; }
        private string resourceSetName { get; set; }
        public ImpositionEditDialogFactory(JobPropsBaseModel basemodel, string resourceSetName, PropDict dict, Action<string, object> callback)
        {
            Dict = dict;

            CallBack = callback;
            jobId = basemodel.Id;
            this.resourceSetName = resourceSetName;
            _basemodel = basemodel;
            Title = string.Format(Foundation.Resources.Messages.ApplicationStrings.impositionProp_title, basemodel.Name);
            Height = 768;
            Width = 1024;
            MinWidth = ImpositionEditCustomSetting.DialogMinWidth;
            // Revert takes the place of Details here, unlike the other job property dialogs.
            Buttons = (int)ButtonType.OK | (int)ButtonType.Cancel | (int)ButtonType.Revert;
        }
        public override void ShowDialog()
        {
            if (StartOpening()) return;
            var model = new ImpositionEditorModel(Dict, this.SetFactoryProps);
            //ManagerModeの場合、設定値を同期する
            ImpositionManagerModel mgr = model.GetCurrentMgrInstance();
            // The manager is set up before any asynchronous call, so it is already marked as a job
            // property editor for this job and resource set when the template job ID is sent.
            mgr.IsSpecialPageSettings = _basemodel.IsSpecialPageSettings;
            mgr.IsJobProp = true;
            mgr.JobPropId = jobId;
            mgr.JobPropResourceSet = resourceSetName;
            
			model.SetImpositionTemplateJobId(res =>
            {
                // If setting the template job ID fails, the error message is shown and
                // CancelOpening is called.
                if (!res) {
                    CancelOpening();
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                } else {
                    // Runs only after the template job ID is set. A layout that is not ready
                    // cancels the opening and shows a warning instead of building the view.
                    ImpositionProcess.IsReadyGetLayout(true, false, model.JobId, ret =>
                    {
                        if (!ret)
                        {
                            CancelOpening();
                            AsyncMessage.ShowWarningMessageOK((s, e) => { }, "ImpositionTemplate_StartFailed_NotReady");
                            return;
                        }
                        // The delegate approves or vetoes a bookbinding change by calling
                        // bookBindChangeOk exactly once. For example, BookBind 4 with sheet break
                        // pages asks the user: Yes approves the change and any other answer vetoes
                        // it. Any other BookBind value, or no break pages, approves at once.
                        var vm = new ImpositionEditorViewModel(model, true, bookBindChangeOk =>
                        {
                            model.GetHaveSheetBreakPage(jobId, (breakPage) =>
                            {
                                int bookBindTwoPageSpread = 4;
                                if (model.BookBind != bookBindTwoPageSpread || breakPage == false)
                                {
                                    bookBindChangeOk(true);
                                    return;
                                }

                                //製本モードが「ブックレット製本」の場合はシートでのページ区切りをすべて解除
                                AsyncMessage.ShowMessageQuestion((s, e) => {
                                    if (e.result == AsyncMessageResult.Yes) {
                                        bookBindChangeOk(true);
                                    } else {
                                        bookBindChangeOk(false);
                                    }

                                }, "addJointJob_SheetBreak_warn");
                            });
                        }, this._basemodel.Name);

                        // The extra button is added only when FirstExtraCommand was set before
                        // ShowDialog. Its command runs with the dialog's DataContext as read at
                        // click time.
                        if (FirstExtraCommand != null)
                            vm.setFirstExtraButton(FirstExtraTitle, new DelegateCommand(() => this.FirstExtraCommand.Execute(this.DialogView.DataContext)));
                        if (Portability.Application.IsWpf == false)
                            ImpositionEditorViewModel.Current = vm;
                        var view = new ImpositionEditCustom();

                        // Layout setup waits for Loaded, so the view is laid out and registered
                        // with ImpositionProcess first.
                        view.Loaded += (s, e) =>
                        {
                            ImpositionProcess.view = view;
                            view.UpdateLayout();
                            model.InitialSetupImpositionLayout(r => { });
                        };
                        // A null DialogResult skips the page deletion, but ExitImposer runs on
                        // every close. Special pages are deleted only when the dialog was accepted
                        // and the bookbinding changed.
                        CloseHandler += (s, e) =>
                        {
                            if (DialogView.DialogResult.HasValue)
                            {
                                if (DialogView.DialogResult.Value && model.IsBookBindChanged)
                                {
                                    _basemodel.DeleteAllSpecialPagesList();
                                }
                            }
                            model.ExitImposer();
                        };
                        OpenHandler += (s, e) =>
                        {
                            model.ShowFormMappingAlert(() => { });
                        };
                        CreateDialogView(vm, view, CallBack);
                    });
                }
            });

        }

        public Framework.ViewModels.DelegateCommand<ImpositionEditorViewModel> FirstExtraCommand = null;
        public string FirstExtraTitle = "";

        /// <summary>
        /// Does nothing when there is no content or the content is not an ImpositionEditCustom;
        /// otherwise it forwards the call to the view's command menu.
        /// </summary>
        public override void NegateDisableContent()
        {
            if (_dialogView.DialogContent == null)
            {
                return;
            }
            var vw = _dialogView.DialogContent as ImpositionEditCustom;
            if (vw == null)
            {
                return;
            }
            vw.ImpositionCommandMenu.NegateDisableContent();
        }

        /// <summary>
        /// Switches the open editor to template editing. When the content is not an
        /// ImpositionEditCustom nothing changes, and the title is updated only if the dialog view
        /// exists.
        /// </summary>
        public void ToTemplateEditMode(string name, string comment)
        {
            var vw = _dialogView.DialogContent as ImpositionEditCustom;
            if (vw != null)
            {
                vw.ToTemplateEditMode(name, comment);
                if (DialogView != null)
                {
                    DialogView.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Imposition_Resource_Edit_title;
                }
            }

        }
    }
}
