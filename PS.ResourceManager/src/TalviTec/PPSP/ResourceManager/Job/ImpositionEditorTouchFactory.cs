/*
 * Opens the touch-layout imposition editor for creating or editing one imposition resource list.
 * ShowNewDialog and ShowEditDialog record the operation on the shared ImpositionManagerModel and
 * pick a title, then ShowDialog builds an ImpositionEditorModel for the list name, comment and
 * resource set, and loads it asynchronously. On success the view model takes the read-only flags
 * and an optional extra button, and the dialog is created under a named view for edit mode. On
 * failure the model's result code selects a warning message and the opening is cancelled. Closing
 * the dialog asks the manager model to refresh its resource list.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.SystemState;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class ImpositionEditorTouchFactory : DialogFactory<ImpositionEditorModel, ImpositionEditorViewModel, ImpositionEditorTouchView> {
        private const int DIALOG_HEIGHT = 768;
        private const int DIALOG_WIDTH = 1024;
        private const int MODE_NEW_DIALOG = 1;
        private const int MODE_EDIT_DIALOG = 2;
        /// <summary>
        /// Compared against model.ResourceResult after a failed load; each of the three codes
        /// selects its own warning, and any other code gets the generic edit error.
        /// </summary>
        private const int RESULT_RECSET_NOT_EXIST_ERROR = -15;
        private const int RESULT_UNAUTHORIZED_ERROR = -19;
        private const int RESULT_RSC_USING_ERROR = -29;
        private readonly ImpositionManagerModel _mgrModel;
        /// <summary>
        /// When set, ShowDialog adds an extra button to the editor titled FirstExtraTitle.
        /// </summary>
        public DelegateCommand<ImpositionEditorViewModel> FirstExtraCommand;
        /// <summary>
        /// Copied into the view model at load time, so both read-only flags must be set before
        /// ShowDialog.
        /// </summary>
        public bool IsReadOnlyEditName = false;
        public bool IsReadOnlyEditComment = false;
        /// <summary>
        /// The constructor always assigns recSet, so this initial value is replaced in every
        /// instance.
        /// </summary>
        private string _strRecSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
        private readonly string _listName = string.Empty;
        private readonly string _comment = string.Empty;
        public string FirstExtraTitle = "";

        /// <summary>
        /// recSet defaults to "SYSTEM_DEFAULT"; listName and comment go to the editor model and
        /// into error messages.
        /// </summary>
        public ImpositionEditorTouchFactory(ImpositionManagerModel mgrModel, string recSet="SYSTEM_DEFAULT", string listName="", string comment = ""){
            _mgrModel = mgrModel;
            _strRecSetName = recSet;
            _listName = listName;
            _comment = comment;

            Height = DIALOG_HEIGHT;
            Width = DIALOG_WIDTH;
            Buttons = DialogButtons.OK | DialogButtons.Cancel | DialogButtons.Test |
                       DialogButtons.Score | DialogButtons.Monitor | DialogButtons.Reference;
        }
        public override void ShowDialog() {
            if (StartOpening()) {
                return;
            }
            var model = new ImpositionEditorModel(_mgrModel, _listName, _comment);
            model.ResourceSet = _strRecSetName;
            // These handlers are added on each call that passes the opening guard and capture that
            // call's model, so closing exits its imposer and opening creates its setting list.
            CloseHandler += (s, e) => model.ExitImposer();
            OpenHandler += (s, e) => model.CreateSettingList();
            model.Load(res => {
                if (res) {
                    var vm = new ImpositionEditorViewModel(model, true);
                    vm.IsReadOnlyEditName = this.IsReadOnlyEditName;
                    vm.IsReadOnlyEditComment = this.IsReadOnlyEditComment;
	                if(FirstExtraCommand != null) {
		                // The button passes DialogView.DataContext as it is at click time, not the
		                // vm captured here.
		                vm.setFirstExtraButton(FirstExtraTitle, new DelegateCommand(() => {
			                FirstExtraCommand.Execute(DialogView.DataContext);
		                }));
	                }
                    // Set by ShowNewDialog or ShowEditDialog: for example, ShowEditDialog stores 2
                    // and the dialog uses the "ImpositionEditorView" view, while 1 or any other
                    // value uses the default view.
                    if (MODE_EDIT_DIALOG == _mgrModel.JobRecOperate)
                    {
                        CreateDialogView(vm,
                            "ImpositionEditorView");
                    }
                    else
                    {
                        CreateDialogView(vm);
                    }
                    // Subscribed only after CreateDialogView, since the handler reads
                    // DialogView.DialogResult.
                    this.DialogView.Closed += addDialog_Closed;
                } else {

                    int imposResource = model.ResourceResult;
                    // For example, a result of -29 shows the in-use message with the list name,
                    // while -15 also passes model.ResourceSet so the message can name the missing
                    // set.
                    if (RESULT_RSC_USING_ERROR == imposResource)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                        }, 1, "jobRes_ResourceList_RscUsing_Edit_Error", _listName);
                    }
                    else if (RESULT_RECSET_NOT_EXIST_ERROR == imposResource)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                        }, 1, "jobRes_ResourceList_Recset_NotExist_Edit_Error", model.ResourceSet, _listName);
                    }
                    else if (RESULT_UNAUTHORIZED_ERROR == imposResource)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                        }, 1, "jobRes_ResourceList_Modify_NG_Edit_Error", _listName);
                    }
                    else
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                        }, 1, "jobRes_ResourceList_Edit_Error", _listName);
                    }
                    // Only the failure path cancels here; on success the opening stays in progress
                    // while the dialog is shown.
                    CancelOpening();
                }
            });
        }

        public void ShowNewDialog() {
            _mgrModel.JobRecOperate = MODE_NEW_DIALOG;
            Title = ApplicationStrings.Imposition_Resource_New_title;
            ShowDialog();
        }

        public void ShowEditDialog() {
            // Edit mode is stored whether or not the user has authority; the authority only
            // decides between the edit and reference titles.
            _mgrModel.JobRecOperate = MODE_EDIT_DIALOG;
            if (LogonState.HasAuthority("ImpositionManagerView_Edit"))
            {
                Title = ApplicationStrings.Imposition_Resource_Edit_title;
            }
            else
            {
                Title = ApplicationStrings.Imposition_Resource_Reference_title;
            }
            ShowDialog();
        }

        /// <summary>
        /// Refreshes the manager's list with a null argument whether the dialog was confirmed or
        /// cancelled. An exception is only logged at debug level with its stack trace.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var args = new ServerEventArgs(true);
                args.ArgsAdd("result", DialogView.DialogResult == true);
                args.ArgsAdd("modified", true);
                _mgrModel.JobResourceListRefresh(null);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace, new object[] { });
            }
        }
    }
}
