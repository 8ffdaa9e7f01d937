/*
 * Opens the imposition editor for a job. The constructor records the job, resource set, property
 * dictionary and OK callback, and builds the title from the job name. ShowDialog configures the
 * model's current manager, then runs two asynchronous steps in order: setting the template job id,
 * and waiting for the layout to be ready. Only after both succeed does it call StartOpening and
 * build the view model and custom view. It also wires Loaded, close and open handlers before
 * CreateDialogView. ToTemplateEditMode and NegateDisableContent act on the custom view once the
 * dialog exists.
 */
using System;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.JobProperty
{
    /// <summary>
    /// 面付けダイアログのファクトリ
    /// </summary>
    public class ImpositionEditDialogFactory : DialogFactory<ImpositionEditorModel, ImpositionEditorViewModel, ImpositionEditCustom>
    {
        /// <summary>
        /// Supplies the special-page flag and the job name, and receives DeleteAllSpecialPagesList
        /// when an OK close follows a book-bind change.
        /// </summary>
        private JobPropsBaseModel _basemodel { get; set; }
        /// <summary>
        /// 属性
        /// </summary>
        private PropDict Dict { get; set; }
        /// <summary>
        /// Kept from the constructor because the parameterless ShowDialog has no callback argument;
        /// passed to CreateDialogView.
        /// </summary>
        private Action<string, object> CallBack { get; set; }
        private UInt32 jobId { get; set; }
        private string resourceSetName { get; set; }

        /// <summary>
        /// Optional; set it before ShowDialog, because a null value at that point means no extra
        /// button is added.
        /// </summary>
        public DelegateCommand<ImpositionEditorViewModel> FirstExtraCommand;
        /// <summary>
        /// Label for the extra button; empty unless the caller sets it.
        /// </summary>
        public string FirstExtraTitle = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dict">PropDict</param>
        /// <param name="callback">OKボタン押下時のコールバック</param>
        public ImpositionEditDialogFactory(JobPropsBaseModel basemodel, string resourceSetName,
            PropDict dict, Action<string, object> callback)
        {
            Dict = dict;
            CallBack = callback;
            jobId = basemodel.Id;
            this.resourceSetName = resourceSetName;

            _basemodel = basemodel;

            // The job name is formatted into the localized title, for example a job named Sample
            // gives the title template with Sample inserted.
            Title = string.Format(ApplicationStrings.impositionProp_title, basemodel.Name);
            Height = 768;
            Width = 1024;
            Buttons = DialogButton.Apply | DialogButton.Cancel | DialogButton.OK;
        }

        /// <summary>
        /// ダイアログを表示します
        /// </summary>
        public override void ShowDialog()
        {
            // base.SetFactoryProps is handed to the model as a delegate so the model can adjust
            // this factory's properties.
            var model = new ImpositionEditorModel(Dict, base.SetFactoryProps);
            var manager = model.GetCurrentMgrInstance();
            //特色面付の隠し機能（Special面が設定されたコンテンツジョブかの判定）
            manager.IsSpecialPageSettings = _basemodel.IsSpecialPageSettings;
            // These manager settings are made before any asynchronous call, so they are already in
            // place when the template and layout steps run.
            manager.IsJobProp = true;
            manager.JobPropId = this.jobId;
            manager.JobPropResourceSet = this.resourceSetName;

            // 面付け定義情報をPDLから取って来る
            model.SetImpositionTemplateJobId((ret) =>
            {
                // StartOpening has not been called yet, so this early exit shows an error but has
                // no CancelOpening to pair with.
                if (!ret)
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    return;
                }

                // 面付け定義更新
                ImpositionProcess.IsReadyGetLayout(true, false /* impositionページにいる */, model.JobId, (r) =>
                {
                    // 面付け定義反映NGの場合
                    if (!r)
                    {
                        // Also before StartOpening; the message callback does nothing, and the
                        // dialog is not opened.
                        AsyncMessage.ShowErrorMessage((s, e) => { }, "ImpositionTemplate_StartFailed_NotReady");
                        return;
                    }

                    // 面付けダイアログ表示
                    if (StartOpening())
                    {
                        return;
                    }

                    // The third argument decides whether a book-bind change may go ahead; it
                    // reports its answer through bookBindChangeOk, possibly after asking the user.
                    var vm = new ImpositionEditorViewModel(model, true, bookBindChangeOk =>
                    {
                        // 冊子指定からブック印刷指定に変わる時にシート割り禁止ページをチェック
                        model.GetHaveSheetBreakPage(jobId, breakPage =>
                        {
                            const int bookBind = 4;
                            // The change is accepted at once unless BookBind equals the value held
                            // in bookBind and the job has a sheet-break page. For example,
                            // BookBind 4 with breakPage true asks the user, while BookBind 3 or
                            // breakPage false passes true.
                            if (!(model.BookBind == bookBind && breakPage))
                            {
                                bookBindChangeOk.Invoke(true);
                                return;
                            }

                            // Yes accepts the change; any other answer passes false.
                            AsyncMessage.ShowMessageQuestion((s, e) =>
                            {
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    bookBindChangeOk.Invoke(true);
                                    return;
                                }
                                bookBindChangeOk.Invoke(false);
                            }, "addBuildJob_SheetBreak_warn");
                        });
                    }); 

                    if (FirstExtraCommand != null)
                    {
                        // The command runs with the dialog view's DataContext read at click time,
                        // not with the vm captured here.
                        vm.setFirstExtraButton(FirstExtraTitle, new DelegateCommand(() => { FirstExtraCommand.Execute(this.DialogView.DataContext); }));
                    }

                    // Only when not running under WPF is the new view model published through the
                    // static Current.
                    if (!Application.IsWpf)
                    {
                        ImpositionEditorViewModel.Current = vm;
                    }

                    var view = new ImpositionEditCustom();
                    // After load, the view is published to ImpositionProcess, its layout is
                    // forced, and the initial imposition layout is requested; that request's
                    // result is ignored.
                    view.Loaded += (s, e) =>
                    {
                        ImpositionProcess.view = view;
                        view.UpdateLayout();
                        model.InitialSetupImpositionLayout(r => { });
                    };
                    CloseHandler += (s, e) =>
                    {
                        // The special pages list is cleared only when the dialog closed with a
                        // true result and the book-bind setting changed; a null or false result
                        // keeps it.
                        if (DialogView.DialogResult != null)
                        {
                            if (DialogView.DialogResult.Value == true)
                            {
                                if (model.IsBookBindChanged)
                                {
                                    // 面付け「ブック印刷指定」のR_PROPERTIESの存在が削除された時（ブック印刷指定からそれ以外の方式に変更され、OKボタンで閉じられた場合）、
                                    // PJから保持していた冊子指定ページ削除リストをクリアする
                                    _basemodel.DeleteAllSpecialPagesList();
                                }
                            }
                        }

                        // Runs on every close, whatever the dialog result.
                        model.ExitImposer();
                    };
                    OpenHandler += (s, e) =>
                    {
                        // 特殊カセット指定不可ハンドラ
                        model.ShowFormMappingAlert(() => { });
                    };

                    // Unlike the other factories, this one passes a view it built itself, so the
                    // handlers above are attached before the dialog shows.
                    CreateDialogView(vm, view, CallBack);
                });
            });
        }

        //提携リソースのようにテンプレートモードに遷移する場合に使用
        public void ToTemplateEditMode(string name, string comment)
        {
            // Does nothing if the dialog content is not an ImpositionEditCustom; the title changes
            // only when DialogView is not null.
            var customView = _dialogView.DialogContent as ImpositionEditCustom;
            if (customView != null)
            {
                customView.ToTemplateEditMode(name, comment);
                if (DialogView != null)
                {
                    DialogView.Title = ApplicationStrings.Imposition_Resource_Edit_title;
                }
            }
        }

        /// <summary>
        /// Returns quietly if there is no content or the content is not the imposition view;
        /// otherwise it forwards to the view's command menu.
        /// </summary>
        public override void NegateDisableContent()
        {
            if (_dialogView.DialogContent == null)
            {
                return;
            }
            var customView = _dialogView.DialogContent as ImpositionEditCustom;
            if (customView == null)
            {
                return;
            }
            customView.ImpositionCommandMenu.NegateDisableContent();
        }
    }
}
