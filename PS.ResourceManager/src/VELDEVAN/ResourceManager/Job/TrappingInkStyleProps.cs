/*
 * Shows the new and edit dialogs for one trapping ink style item and asks for confirmation before
 * deleting it. Init creates the ink style model, view and dialog once, then loads the model
 * asynchronously. The view model is bound and the caller's callback runs only when the load result
 * arrives, while content, size and the Closed handler are set straight away. ShowNew and ShowEdit
 * set a title and show the dialog on success, and ShowDelete deletes through the trapping property
 * model after an OK answer. When the dialog closes, the ink model is closed and a TrapInkListFocus
 * event is dispatched.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;

namespace VELDEVAN.ResourceManager.Job
{
    public class TrappingInkStyleProps
    {
        DialogView dialogView;

        InkStyleItemModel _item;
        TrappingPropModel _trapModel;
        TrappingInkStyleModel _inkModel;

        TrappingPropInkStyleEditVM vm;
        TrappingPropInkStyleEditView view;

        const int DIALOG_HEIGHT = 350;
        const int DIALOG_WIDTH = 400;

        public TrappingInkStyleProps(InkStyleItemModel item, TrappingPropModel trapModel)
        {
            _item = item;
            _trapModel = trapModel;
        }

        void Init(Action<bool> completed)
        {
            // When dialogView already exists, Init does nothing and never calls completed, so a
            // second ShowNew or ShowEdit on the same instance shows nothing.
            if (dialogView == null)
            {
                _inkModel = new TrappingInkStyleModel(_item, _trapModel);
                view = new TrappingPropInkStyleEditView();
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);

                // DialogContent, size and the Closed handler are set after Load is started,
                // whatever its result. On failure a service error is shown and the dialog stays
                // hidden.
                _inkModel.Load(result =>
                {
                    if (result)
                    {
                        vm = new TrappingPropInkStyleEditVM(_inkModel);
                        dialogView.DataContext = vm;
                        completed(true);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null,
                               "serviceCall_error");
                        completed(false);
                    }
                });

                dialogView.DialogContent = view;
                dialogView.Height = DIALOG_HEIGHT;
                dialogView.Width = DIALOG_WIDTH;
                // attach the close event handler to the window
                dialogView.Closed += addDialog_Closed;
            }
        }

        public void ShowNew()
        {
            Init(ret =>
            {
                if (ret)
                {
                    dialogView.Title = ApplicationStrings.jobRes_trap_ink_style_new_title;
                    dialogView.Show(false);
                }
            });
        }

        public void ShowEdit()
        {
            Init(ret =>
            {
                if (ret)
                {
                    // The edit title is filled with the ink list name of the loaded model's
                    // SelInkName, so it is read only after a successful load.
                    dialogView.Title = string.Format(ApplicationStrings.jobRes_trap_ink_style_edit_title, _inkModel.SelInkName.InkListName);
                    dialogView.Show(false);
                }
            });
        }

        public void ShowDelete()
        {
            // The name is read once and used both in the confirmation message and as the key
            // passed to DeleteInkList.
            string selNode = _item.InkListName;
            AsyncMessage.ShowWarningMessage((sender, e) =>
                {
                    // yes button is 0
                    if (e.result == AsyncMessageResult.OK)
                    {
                        // Any answer other than OK leaves the ink list unchanged.
                        _trapModel.DeleteInkList(selNode);
                    }
                },
                "jobRes_InkStyleList_Delete",
                selNode
                );
        }

        // when dialog closed
        void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs eventArgs = new ServerEventArgs(true);
                //call method with respect to add
                eventArgs.ArgsAdd<bool>("result", dialogView.DialogResult == true);
                eventArgs.ArgsAdd<bool>("modified", true);
                // Runs on every close, whether OK or Cancel was pressed, and before the focus
                // event is dispatched.
                _inkModel.Close();

                ServerEvent evt = new ServerEvent();
                evt.type = "TrapInkListFocus";
                ServiceLocator.Event.DispatchEvent(evt);
            }
            catch (Exception ex)
            {
                // Exceptions are swallowed after logging, so if Close throws, the TrapInkListFocus
                // event is never dispatched.
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
