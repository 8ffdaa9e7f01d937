/*
 * Opens the imposition editor dialog for a new or existing imposition resource list. ShowNewDialog
 * and ShowEditDialog set the manager model's operation code (1 or 2) and the title, then call
 * ShowDialog. ShowDialog runs an asynchronous chain: it gets the template job id, checks that the
 * layout is ready, loads the editor model, and then builds the view model and dialog. A failure at
 * any step shows a message and calls CancelOpening. The window size and maximized state are
 * restored from application settings and saved back to them, and closing the dialog refreshes the
 * manager's resource list.
 */
using System;
using VELDEVAN.PrintService;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Services;
using VELDEVAN.Framework.Models;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job
{
    /// <summary>
    /// 面付けエディタダイアログ生成ファクトリです
    /// </summary>
    public class ImpositionEditorFactory : DialogFactory<ImpositionEditorModel, ImpositionEditorViewModel, ImpositionEditorView>
    {
        /// <summary>
        /// Resource set name handed to the editor model in ShowDialog.
        /// </summary>
        string _strRecSetName;

        /// <summary>
        /// 設定ウィンドウの特別面付けか
        /// </summary>
        public bool IsSpecialPageSettings { get; set; }

        /// <summary>
        /// Manager model shared with the caller. ShowDialog writes its special-page flag and
        /// operation code, and the close handler refreshes its list.
        /// </summary>
        readonly Models.ImpositionManagerModel _mgrModel;
        readonly string _listName;
        readonly string _comment;

        /// <summary>
        /// Optional extra button. When the command is set, the view model gets a button titled
        /// FirstExtraTitle, which runs the command with the dialog's DataContext as it is at click
        /// time.
        /// </summary>
        public DelegateCommand<ImpositionEditorViewModel> FirstExtraCommand;
        public string FirstExtraTitle;

        /// <summary>
        /// This flag and IsReadOnlyEditComment are copied onto each new view model built in
        /// ShowDialog.
        /// </summary>
        public bool IsReadOnlyEditName;

        public bool IsReadOnlyEditComment;

        public ImpositionEditorFactory(Models.ImpositionManagerModel mgrModel, string recSet = "SYSTEM_DEFAULT", string listName = "", string comment = "")
        {
            // This first value is replaced a few lines below by recSet, so the recSet argument
            // (SYSTEM_DEFAULT by default) is the name the model gets.
            _strRecSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            _listName = string.Empty;
            _comment = string.Empty;
            FirstExtraTitle = "";
            _mgrModel = mgrModel;
            _strRecSetName = recSet;
            _listName = listName;
            _comment = comment;
            // The minimum size depends on branding. Hybrid configurations get 1600 by 900, other
            // new-brand setups get only a 1280 minimum width, and without the new brand no minimum
            // is set here.
            if (VELDEVAN.Framework.ThemeSetting.IsNewBrand)
            {
                if (VELDEVAN.Framework.SystemConfiguration.Current.IsHyBrid)
                {
                    this.MinWidth = 1600;
                    this.MinHeight = 900;
                }
                else
                {
                    this.MinWidth = 1280;
                }
            }

            // Size and maximized state come from the last values saved in AppSettings.
            Width = VELDEVAN.Framework.AppSettings.Current.ImpositionWindowWidth;
            Height = VELDEVAN.Framework.AppSettings.Current.ImpositionWindowHeight;
            WindowState = VELDEVAN.Framework.AppSettings.Current.IsImpositionWindowMaximized ? System.Windows.WindowState.Maximized : System.Windows.WindowState.Normal;

            // Only a Normal window writes its size back, so the saved normal size survives
            // maximizing and minimizing.
            SizeChanged += (s, e) =>
            {
                if (DialogView.WindowState == System.Windows.WindowState.Normal)
                {
                    Framework.AppSettings.Current.ImpositionWindowWidth = DialogView.Width;
                    Framework.AppSettings.Current.ImpositionWindowHeight = DialogView.Height;
                }
            };

            // A minimized window matches neither branch and leaves the saved maximized flag
            // unchanged.
            WindowStateChanged += (s, e) =>
            {
                if (DialogView.WindowState == System.Windows.WindowState.Maximized)
                {
                    Framework.AppSettings.Current.IsImpositionWindowMaximized = true;
                }
                else if (DialogView.WindowState == System.Windows.WindowState.Normal)
                {
                    Framework.AppSettings.Current.IsImpositionWindowMaximized = false;
                }
            };

            // The dialog offers Close, OK and the Disable1 button.
            Buttons = (int)(DialogViewButtons.Close | DialogViewButtons.OK | DialogViewButtons.Disable1);
        }

        public override void ShowDialog()
        {
            // Passes an empty dictionary, not null, so MergeOriginalDict still runs after loading,
            // though with no entries.
            ShowDialog(new PropDict());
        }

        public void ShowDialog(PropDict originalDict)
        {
            // When StartOpening returns true, nothing is opened. Each failure branch below ends
            // with CancelOpening.
            if (StartOpening())
            {
                return;
            }

            //テンプレート情報を作成前にページありリストの特別面付け状態を予め知っておく必要がある
            //面付けマネージャ情報から特別面付け状態を反映する
            _mgrModel.IsSpecialPageSettings = IsSpecialPageSettings;

            // Each call creates a new model with the list name and comment given to the
            // constructor.
            var model = new ImpositionEditorModel(_mgrModel, _listName, _comment);
            model.ResourceSet = _strRecSetName;

            // First step. A false result from the server call shows an error message and cancels
            // opening.
            model.SetImpositionTemplateJobId((res) =>
            {
                if (!res)
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");//サーバ通信でエラー発生時表示
                    CancelOpening();
                    return;
                }
                // The readiness check uses the job id set by the previous step. A false result
                // shows the not-ready warning and cancels.
                ImpositionProcess.IsReadyGetLayout(true, false, model.JobId, (ret) =>
                {
                    if (!ret)
                    {
                        AsyncMessage.ShowWarningMessageOK((s, e) =>
                        {

                        }, "ImpositionTemplate_StartFailed_NotReady");
                        CancelOpening();
                        return;
                    }

                    // The close handler exits the imposer. The open handler builds the setting
                    // list and shows the form mapping alert.
                    CloseHandler += (s, e) => model.ExitImposer();
                    OpenHandler += (s, e) =>
                    {
                        model.CreateSettingList();
                        model.ShowFormMappingAlert(() => { });

                    };
                    model.Load((result) =>
                    {
                        if (result)
                        {
                            // A null dictionary, which ShowEditDialog passes by default, skips the
                            // merge.
                            if (originalDict != null)
                            {
                                model.MergeOriginalDict(originalDict);
                            }
                            var viewModel = new ImpositionEditorViewModel(model);
                            viewModel.IsReadOnlyEditName = this.IsReadOnlyEditName;
                            viewModel.IsReadOnlyEditComment = this.IsReadOnlyEditComment;

                            if (FirstExtraCommand != null)
                                viewModel.setFirstExtraButton(FirstExtraTitle, new DelegateCommand(() => FirstExtraCommand.Execute(DialogView.DataContext)));
                            // Outside WPF the view model is also published through the static
                            // Current.
                            if (!Portability.Application.IsWpf)
                            {
                                ImpositionEditorViewModel.Current = viewModel;
                            }
                            // Code 2 is set by ShowEditDialog. Editing becomes read-only without
                            // ImpositionEditorView authority, and the view name is passed to
                            // CreateDialogView. Any other code gets a plain dialog.
                            if (2 == _mgrModel.JobRecOperate)
                            {
                                viewModel.IsReadOnlyMode = !Foundation.SystemState.LogonState.HasAuthority("ImpositionEditorView");
                                CreateDialogView(viewModel, "ImpositionEditorView");
                            }
                            else
                            {
                                CreateDialogView(viewModel);
                            }
                            // Subscribed after CreateDialogView, once DialogView exists.
                            DialogView.Closed += addDialog_Closed;
                        }
                        else
                        {
                            // Codes -15, -17, -19 and -29 each select their own message key, and
                            // -17 uses the job-property message when IsJobProp is set. Any other
                            // code shows the generic edit error. The answer callbacks do nothing,
                            // and every case ends in CancelOpening.
                            switch (model.ResourceResult)
                            {
                                case -15:
                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                        }
                                    }, 1, "jobRes_ResourceList_Recset_NotExist_Edit_Error", model.ResourceSet, _listName);
                                    break;
                                //jobProps_template_notExist
                                case -17:
                                    if (_mgrModel.IsJobProp)
                                    {
                                        AsyncMessage.ShowWarningMessage((s, e) => { }, 1, "jobProps_template_notExist");
                                    }
                                    else
                                    {
                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                            }
                                        }, 1, "jobRes_ResourceList_Edit_Error", _listName);

                                    }
                                    break;
                                case -19:
                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                        }
                                    }, 1, "jobRes_ResourceList_Modify_NG_Edit_Error", _listName);
                                    break;

                                case -29:   // リソースが使用中の場合
                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                        }
                                    }, 1, "jobRes_ResourceList_RscUsing_Edit_Error", _listName);
                                    break;

                                default:
                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                        }

                                    }, 1, "jobRes_ResourceList_Edit_Error", _listName);
                                    break;
                            }

                            CancelOpening();
                        }
                    });
                });
            });
        }

        public void ShowNewDialog()
        {
            // Code 1 marks a new list and is read back in ShowDialog, which this call reaches
            // through the empty-dictionary overload.
            _mgrModel.JobRecOperate = 1;
            Title = Foundation.Resources.Messages.ApplicationStrings.Imposition_Resource_New_title;
            ShowDialog();
        }

        public void ShowEditDialog(PropDict originalDict = null)
        {
            // Code 2 marks editing. The title checks ImpositionManagerView_Edit authority, while
            // read-only mode inside ShowDialog checks ImpositionEditorView.
            _mgrModel.JobRecOperate = 2;
            if (!Foundation.SystemState.LogonState.HasAuthority("ImpositionManagerView_Edit"))
            {
                Title = Foundation.Resources.Messages.ApplicationStrings.Imposition_Resource_Reference_title;
            }
            else
            {
                Title = Foundation.Resources.Messages.ApplicationStrings.Imposition_Resource_Edit_title;
            }
            ShowDialog(originalDict);
        }
        #region "Resource Custom Dialog closed"
        /// <summary>
        /// Closing, with either result, asks the manager model to reload its resource list. Any
        /// exception is logged at debug level and not rethrown.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs args = new ServerEventArgs(true);
                args.ArgsAdd("result", DialogView.DialogResult == true);
                args.ArgsAdd("modified", true);

                _mgrModel.JobResourceListRefresh();
            }
            catch (Exception ex)
            {
                Foundation.Logger.Debug(ex.StackTrace);
            }
        }
        #endregion

        /// <summary>
        /// 無効化コンテンツの解除
        /// </summary>
        public override void NegateDisableContent()
        {
            // Runs only once content exists. The content is treated as an ImpositionEditorView,
            // and its command menu and layout preview are both re-enabled.
            if (_dialogView.DialogContent != null)
            {
                (_dialogView.DialogContent as ImpositionEditorView).ImpositionEditorCommandMenuView.NegateDisableContent();
                (_dialogView.DialogContent as ImpositionEditorView).ImpositionLayoutPreviewView.NegateDisableContent();
            }
        }
        #region Window event
        private void DialogView_SizeChanged(object s, SizeChangedEventArgs e)
        {
            // Same rule as the constructor's size handler: only a Normal window stores its size.
            if (DialogView.WindowState == System.Windows.WindowState.Normal)
            {
                Framework.AppSettings.Current.ImpositionWindowWidth = DialogView.Width;
                Framework.AppSettings.Current.ImpositionWindowHeight = DialogView.Height;
            }
        }

        private void DialogView_WindowStateChanged(object s, EventArgs e)
        {
            // Same rule as the constructor's state handler: a minimized window leaves the flag as
            // it was.
            if (DialogView.WindowState == System.Windows.WindowState.Maximized)
            {
                Framework.AppSettings.Current.IsImpositionWindowMaximized = true;
            }
            else if (DialogView.WindowState == System.Windows.WindowState.Normal)
            {
                Framework.AppSettings.Current.IsImpositionWindowMaximized = false;
            }
        }
        #endregion
    }
}
