/*
 * Creates the imposition editor dialog for a resource list held by an `ImpositionManagerModel`.
 * The constructor sizes the window by whether the touch environment is configured. `ShowNewDialog`
 * and `ShowEditDialog` set the manager's operation mode and the title, then call `ShowDialog`.
 * `ShowDialog` loads the editor model asynchronously and turns load failure codes into warnings.
 * After a successful load it checks edit permission and creates the view, choosing the view by the
 * operation mode. Closing the dialog refreshes the manager's resource list.
 */
using System;
using System.Windows;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job
{
    public class ImpositionEditorTouchFactory : DialogFactory<ImpositionEditorModel, ImpositionEditorViewModel, ImpositionEditorTouchView>
    {
        /// <summary>
        /// Size used outside the touch environment.
        /// </summary>
        private const int DIALOG_HEIGHT = 768;
        private const int DIALOG_WIDTH = 1024;
        private const int DIALOG_BUTTONS = 13;
        private const int MESSAGE_BUTTON_OK = 1;
        /// <summary>
        /// Written to `_mgrModel.JobRecOperate`; the edit value later selects the named view
        /// overload.
        /// </summary>
        private const int JOBEDIT_NEW = 1;
        private const int JOBEDIT_EDIT = 2;
        /// <summary>
        /// Compared with `model.ResourceResult` after a failed load; any value not listed here
        /// falls back to the generic edit error.
        /// </summary>
        private const int RESULT_ERR_RECSET_NONEXIST_MODIFY = -15;
        private const int RESULT_ERR_MODIFY = -17;
        private const int RESULT_ERR_MODIFY_NG = -19;
        private const int RESULT_ERR_RSCUSING = -29;
        private readonly ImpositionManagerModel _mgrModel;

        /// <summary>
        /// The constructor always replaces this with its `recSet` argument, which defaults to
        /// `SYSTEM_DEFAULT`.
        /// </summary>
        private string _strRecSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

        /// <summary>
        /// Identifies the edited list in the model, in the warning messages and in the permission
        /// check.
        /// </summary>
        private readonly string _listName = string.Empty;
        private readonly string _comment = string.Empty;

        /// <summary>
        /// Optional; when set before opening, an extra button is added that invokes it with the
        /// dialog's data context.
        /// </summary>
        public DelegateCommand<ImpositionEditorViewModel> FirstExtraCommand;

        /// <summary>
        /// Copied to the view model when the dialog opens, so these must be set before
        /// `ShowDialog`.
        /// </summary>
        public bool IsReadOnlyEditName = false;
        public bool IsReadOnlyEditComment = false;

        public string FirstExtraTitle = "";

        public ImpositionEditorTouchFactory(ImpositionManagerModel mgrModel, string recSet = "SYSTEM_DEFAULT", string listName = "", string comment = "")
        {
            this._mgrModel = mgrModel;
            this._strRecSetName = recSet;
            this._listName = listName;
            this._comment = comment;

            // The touch layout fixes 1600x900 as both the size and the minimum, so the window
            // cannot shrink below it; the other layout sets no minimum here.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Height = 900;
                Width = 1600;
                MinHeight = 900;
                MinWidth = 1600;
            }
            else
            {
                Height = DIALOG_HEIGHT;
                Width = DIALOG_WIDTH;
            }
            Buttons = DIALOG_BUTTONS;
        }

        public override void ShowDialog()
        {
            if (StartOpening()) return;

            // A fresh model per call, so each opening starts from newly loaded data.
            var model = new ImpositionEditorModel(_mgrModel, _listName, _comment);
            model.ResourceSet = _strRecSetName;

            // Closing the dialog exits the imposer, and opening it builds the setting list on the
            // model created for this call.
            CloseHandler += (s, e) =>
            {
                model.ExitImposer();
            };

            OpenHandler += (s, e) =>
            {
                model.CreateSettingList();
            };

            model.Load(res =>
            {
                if (!res)
                {
                    // For example, -29 gives the resource-in-use warning with the list name, and
                    // -15 also names the resource set; -17 and unknown codes share the same
                    // generic message.
                    var resourceResult = model.ResourceResult;

                    if (resourceResult == RESULT_ERR_RSCUSING)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            //does nothing
                            var result = e.result;
                        }, MESSAGE_BUTTON_OK, "jobRes_ResourceList_RscUsing_Edit_Error", _listName);
                    }
                    else if (resourceResult == RESULT_ERR_RECSET_NONEXIST_MODIFY)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            //does nothing
                            var result = e.result;
                        }, MESSAGE_BUTTON_OK, "jobRes_ResourceList_Recset_NotExist_Edit_Error", model.ResourceSet, _listName);
                    }
                    else if (resourceResult == RESULT_ERR_MODIFY)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            //does nothing
                            var result = e.result;
                        }, MESSAGE_BUTTON_OK, "jobRes_ResourceList_Edit_Error", _listName);
                    }
                    else if (resourceResult == RESULT_ERR_MODIFY_NG)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            //does nothing
                            var result = e.result;
                        }, MESSAGE_BUTTON_OK, "jobRes_ResourceList_Modify_NG_Edit_Error", _listName);
                    }
                    else
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            //does nothing
                            var result = e.result;
                        }, MESSAGE_BUTTON_OK, "jobRes_ResourceList_Edit_Error", _listName);
                    }
                    // Cancels the pending opening after any failure message and returns so no view
                    // is created.
                    CancelOpening();
                    return;
                }

                // The view model is read-only only for users without edit authority; the permission
                // check below can still refuse opening the selected resource.
                var viewModel = new ImpositionEditorViewModel(model, readOnly: !SystemState.LogonState.HasAuthority("ImpositionManagerView_Edit"), propSheetPane: null);
                viewModel.IsReadOnlyEditName = IsReadOnlyEditName;
                viewModel.IsReadOnlyEditComment = IsReadOnlyEditComment;

                if (FirstExtraCommand != null)
                {
                    // `DialogView.DataContext` is read only when the button is pressed, so the
                    // command receives whatever view model is bound at that time.
                    viewModel.setFirstExtraButton(FirstExtraTitle, new DelegateCommand(() =>
                    {
                        FirstExtraCommand.Execute(DialogView.DataContext);
                    }));
                }

                string strMsg = string.Empty;
                object[] arrMsg = null;
                // Checks the model's book-binding method and list name; on refusal the manager
                // fills the message key and arguments shown in the warning.
                bool bResult = _mgrModel.IsEditPermitSelectedRsc(
                    (BookBindingEnum.Method)model.BookBind,
                    _listName,
                    ref strMsg, ref arrMsg);
                if( !bResult )
                {
                    AsyncMessage.ShowWarningMessage((s, e) =>
                    {
                        //does nothing
                    }, MESSAGE_BUTTON_OK, strMsg, arrMsg);
                    CancelOpening();
                    return;
                }

                // Edit mode opens the view named `ImpositionEditorView`; new mode uses the default
                // view.
                if (JOBEDIT_EDIT == _mgrModel.JobRecOperate)
                {
                    CreateDialogView(viewModel, "ImpositionEditorView");
                }
                else
                {
                    CreateDialogView(viewModel);
                }

                // Subscribed after the view is created, since `DialogView` is set by
                // `CreateDialogView`.
                DialogView.Closed += addDialog_Closed;
            });
        }

        public void ShowNewDialog()
        {
            // Set before `ShowDialog` because the view choice after loading reads this value.
            _mgrModel.JobRecOperate = JOBEDIT_NEW;
            this.Title = ApplicationStrings.Imposition_Resource_New_title;
            ShowDialog();
        }

        public void ShowEditDialog()
        {
            _mgrModel.JobRecOperate = JOBEDIT_EDIT;
            // The title follows the same authority check that makes the view model read-only, so
            // users without edit rights see the reference title.
            if (!SystemState.LogonState.HasAuthority("ImpositionManagerView_Edit"))
            {
                this.Title = ApplicationStrings.Imposition_Resource_Reference_title;
            }
            else
            {
                this.Title = ApplicationStrings.Imposition_Resource_Edit_title;
            }

            ShowDialog();
        }

        /// <summary>
        /// Refreshes the manager's resource list on every close, whatever the dialog result; any
        /// exception is only logged at debug level.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs response = new ServerEventArgs(true);
                response.ArgsAdd("result", DialogView.DialogResult == true);
                response.ArgsAdd("modified", true);
                _mgrModel.JobResourceListRefresh(null);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

    }
}
