/*
 * Opens the custom note dialogs. CustomNoteFactory loads a CustomNoteModel asynchronously and
 * shows the list dialog only if the load succeeds. CustomNoteProps takes one selected item and the
 * list model, and opens dialogs to create, edit, copy, delete, export or import entries. Each Show
 * method returns early when StartOpening returns true, and calls CancelOpening once its work is
 * done. Closing a CustomNoteProps dialog dispatches a refresh event and then a focus event for the
 * list.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Constants;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using System;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class CustomNoteFactory : DialogFactory<CustomNoteModel, CustomNoteVM, CustomNoteFactoryView>
    {
        private bool _IsLocalDataMode;

        /// <summary>
        /// Resource set name copied into the model when the dialog opens. SetJobPropRecSetName has
        /// to be called before ShowDialog(action, ...), or the model gets "SYSTEM_DEFAULT".
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";

        public CustomNoteFactory()
        {
            this.Title = Foundation.Resources.Messages.ApplicationStrings.CustomNote_Setting_title;
            this.Buttons = DialogViewButtons.Close;

            this.Width = 1024;
            this.Height = 768;
        }
        /// <summary>
        /// isProp picks the buttons: true gives Open/Cancel, false gives the Close-only set that
        /// the parameterless constructor uses.
        /// </summary>
        public CustomNoteFactory(bool isProp)
        {
            this._strRecSetName = "SYSTEM_DEFAULT";
            this.Title = Foundation.Resources.Messages.ApplicationStrings.CustomNote_Setting_title;
            this.Buttons = isProp ? DialogViewButtons.OpenCancel : DialogViewButtons.Close;

            this.Width = 1024;
            this.Height = 768;

        }
        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }
        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            _IsLocalDataMode = bMode;
        }

        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
            // Creates the VM over an empty model with no selected name, and skips Load, so nothing
            // is read before the view appears.
            CustomNoteVM vm = new CustomNoteVM(new CustomNoteModel(), null);
            this.CreateDialogView(vm);
        }

        /// <summary>
        /// Forwards with no name to preselect.
        /// </summary>
        public override void ShowDialog(Action<string, object> action)
        {
            ShowDialog(action, null);
        }

        public void ShowDialog(Action<string, object> action, string selectName = null)
        {
            if (this.StartOpening())
            {
                return;
            }
            // Local mode needs both conditions. ServiceLocator.Standalone = true with
            // _IsLocalDataMode = false gives false, as does Standalone = false with either flag.
            bool isLocal = (ServiceLocator.Standalone && this._IsLocalDataMode ? true : false);

            CustomNoteModel model = new CustomNoteModel(this, isLocal);
            model.IsJobProp = true;
            model.JobPropResourceSet =  this._strRecSetName;
            // The view is built inside the Load callback, so nothing is shown until loading
            // reports success.
            model.Load((result) =>
            {
                if (result)
                {
                    CustomNoteVM vm = new CustomNoteVM(model,selectName);
                    CustomNoteFactoryView view = new CustomNoteFactoryView(vm);
                    // The Closed handler is attached after CreateDialogView, because
                    // this.DialogView is first used at that point.
                    this.CreateDialogView(vm, view, action, false);
                    this.DialogView.Closed += addDialog_Closed;
                }
                else
                {
                    // On failure the opening is cancelled before the message is shown. The message
                    // depends on the model's own IsLocalDataMode: a warning in local mode,
                    // otherwise a service-call error.
                    this.CancelOpening();
                    if (model.IsLocalDataMode == true)
                    {
                        AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg");
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                }
            });
        }
        /// <summary>
        /// Runs when the list dialog closes. It unregisters FactoryClosed from "JobRecSetRefresh".
        /// Any exception is written to the debug log as its stack trace only, so closing never
        /// throws.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs args = new ServerEventArgs(true);

                args.ArgsAdd<bool>("result", this.DialogView.DialogResult == true);
                args.ArgsAdd<bool>("modified", true);

                Services.ServiceLocator.Event.RemoveEventHandler("JobRecSetRefresh", FactoryClosed);
            }
            catch (Exception err)
            {
                Foundation.Logger.Debug(err.StackTrace);
            }
        }

        private void FactoryClosed(ServerEventArgs e)
        {
        }
    }

    /// <summary>
    /// Dialogs for a single custom note entry and for bulk actions on the list's selection. All
    /// modes share one dialogView field, and each Init method sets that field.
    /// </summary>
    public class CustomNoteProps : DialogFactory<CustomNotePropModel, CustomNotePropVM, CustomNotePropView>
    {
        /// <summary>
        /// Shared by every mode. InitNew, Init and InitCopy build a dialog only while this field is
        /// null, so a later New, Edit or Copy call on the same instance reuses the dialog that was
        /// built first.
        /// </summary>
        private DialogView dialogView;
        /// <summary>
        /// Entry passed to the prop and copy models. The list model supplies the selection for
        /// delete and export.
        /// </summary>
        private CustomNoteItemModel _item;
        private CustomNoteModel _customnoteModel;

        private CustomNotePropModel model;
        private CustomNotePropVM vm;
        private CustomNotePropView view;
        private CustomNotePropNewView new_view;

        private CustomNoteCopyModel modelCopy;
        private CustomNoteCopyVM vmCopy;
        private CustomNoteCopyView viewCopy;

        private JobResExportCommonModel modelExport;
        private JobResExportCommonVM vmExport;
        private JobResExportCommonView viewExport;
        private JobResImportCommonModel modelImport;
        private JobResImportCommonVM vmImport;
        private JobResImportCommonView viewImport;

        /// <summary>
        /// Sizes per mode: new 840x730, edit 480x600, copy 500x500, and export/import 850x750.
        /// </summary>
        private const int DIALOG_HEIGHT = 730;
        private const int DIALOG_WIDTH = 840;
        private const int DIALOG_EDIT_HEIGHT = 600;
        private const int DIALOG_EDIT_WIDTH = 480;
        private const int DIALOG_COPY_HEIGHT = 500;
        private const int DIALOG_COPY_WIDTH = 500;
        private const int DIALOG_EXPIMP_HEIGHT = 750;
        private const int DIALOG_EXPIMP_WIDTH = 850;

        public CustomNoteProps(CustomNoteItemModel item, CustomNoteModel customnote)
        {
            _item = item;
            _customnoteModel = customnote;
        }
        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
        }
        /// <summary>
        /// Builds the new-entry dialog from CustomNotePropNewView over the same model type that
        /// edit uses.
        /// </summary>
        private void InitNew()
        {
            if (this.dialogView == null)
            {
                model = new CustomNotePropModel(_item,_customnoteModel);
                vm = new CustomNotePropVM(model);
                new_view = new CustomNotePropNewView();
                this.dialogView = new DialogView(DialogViewButtons.OpenCancel);
                this.dialogView.DialogContent = new_view;
                this.dialogView.DataContext = vm;

                this.dialogView.Height = DIALOG_HEIGHT;
                this.dialogView.Width = DIALOG_WIDTH;
                this.dialogView.Closed += addDialog_Closed;
            }
        }
        private void Init()
        {
            if (this.dialogView == null)
            {
                model = new CustomNotePropModel(_item, _customnoteModel);
                vm = new CustomNotePropVM(model);
                view = new CustomNotePropView();
                this.dialogView = new DialogView(DialogViewButtons.OpenCancel);
                this.dialogView.DialogContent = view;
                this.dialogView.DataContext = vm;

                this.dialogView.Height = DIALOG_EDIT_HEIGHT;
                this.dialogView.Width = DIALOG_EDIT_WIDTH;
                this.dialogView.Closed += addDialog_Closed;
            }
        }
        private void InitCopy()
        {
            if (this.dialogView == null)
            {
                modelCopy = new CustomNoteCopyModel(_item, _customnoteModel);
                vmCopy = new CustomNoteCopyVM(modelCopy);
                viewCopy = new CustomNoteCopyView();
                this.dialogView = new DialogView(DialogViewButtons.OpenCancel);
                this.dialogView.DialogContent = viewCopy;
                this.dialogView.DataContext = vmCopy;

                this.dialogView.Height = DIALOG_COPY_HEIGHT;
                this.dialogView.Width = DIALOG_COPY_WIDTH;
                this.dialogView.Closed += addDialog_Closed;
            }
        }
        /// <summary>
        /// Always builds a new export dialog, whatever dialogView already holds. The selected items
        /// become a list of names, which is empty when nothing is selected.
        /// </summary>
        private void InitExport()
        {
            int nCount = this._customnoteModel.JobRscListSelectedItems.Count;
            System.Collections.Generic.List<string> listNames = new System.Collections.Generic.List<string>();
            if (nCount > 0)
            {
                foreach (CustomNoteItemModel item in this._customnoteModel.JobRscListSelectedItems)
                {
                    listNames.Add(item.JobRecListName);
                }
            }
            // The export gets the currently selected resource set and the list comment, along with
            // the 15 that DeleteJobResourceList also receives.
            modelExport = new JobResExportCommonModel(15
                                                    , TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet
                                                    , listNames
                                                    , this._customnoteModel.JobRecListComment);
            vmExport = new JobResExportCommonVM(modelExport);

            // The client is used as the source only when the setting is "Client" and the service
            // is not loopback. For example, "Client" over loopback falls back to the server.
            if (AppSettings.Current.CustomNoteSource == "Client" && !ServiceBase.IsLoopback)
            {
                vmExport.FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                vmExport.FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }
            // An empty setting falls back to the selector's default path. The server path below
            // follows the same rule.
            if (AppSettings.Current.CustomNoteClientFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.CustomNoteClientFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
            }
            if (AppSettings.Current.CustomNoteServerFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.CustomNoteServerFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
            }

            viewExport = new JobResExportCommonView();
            this.dialogView = new DialogView(DialogViewButtons.OpenCancel);
            this.dialogView.DialogContent = viewExport;
            this.dialogView.DataContext = vmExport;

            this.dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            this.dialogView.Width = DIALOG_EXPIMP_WIDTH;
            this.dialogView.Closed += addDialog_Closed;
        }
        /// <summary>
        /// Mirrors InitExport, but sets up a file selector and passes no names or comment.
        /// </summary>
        private void InitImport()
        {
            modelImport = new JobResImportCommonModel(15
                                                    , TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            vmImport = new JobResImportCommonVM(modelImport);

            if (AppSettings.Current.CustomNoteSource == "Client" && !ServiceBase.IsLoopback)
            {
                vmImport.FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                vmImport.FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }
            if (AppSettings.Current.CustomNoteClientFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.CustomNoteClientFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
            }
            if (AppSettings.Current.CustomNoteServerFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.CustomNoteServerFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
            }

            viewImport = new JobResImportCommonView();
            this.dialogView = new DialogView(DialogViewButtons.OpenCancel);
            this.dialogView.DialogContent = viewImport;
            this.dialogView.DataContext = vmImport;

            this.dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            this.dialogView.Width = DIALOG_EXPIMP_WIDTH;
            this.dialogView.Closed += addDialog_Closed;
        }

        public void ShowNew()
        {
            if (this.StartOpening())
            {
                return;
            }
            InitNew();
            this.dialogView.Title = Foundation.Resources.Messages.ApplicationStrings.CustomNote_Resource_New_title;
            this.dialogView.Show(false);
            this.CancelOpening();
        }
        public void ShowEdit()
        {
            if (this.StartOpening())
            {
                return;
            }
            Init();
            // Runs DisableContentExecute on the new content before the title is chosen.
            this.dialogView.DisableContentExecute(this.dialogView.DialogContent, "CustomNotePropView");
            // Without the "CustomNoteView_Edit" authority, the dialog is titled as a reference
            // view. With it, the dialog is titled as an edit view.
            if (Foundation.SystemState.LogonState.HasAuthority("CustomNoteView_Edit") == false)
            {
                this.dialogView.Title = Foundation.Resources.Messages.ApplicationStrings.CustomNote_Resource_Reference_title;
            }
            else
            {
                this.dialogView.Title = Foundation.Resources.Messages.ApplicationStrings.CustomNote_Resource_Edit_title;
            }
            this.dialogView.Show(false);
            this.CancelOpening();
        }
        public void ShowDelete()
        {
            if (this.StartOpening())
            {
                return;
            }
            // Does nothing but cancel the opening when no item is selected.
            int nCount = this._customnoteModel.JobRscListSelectedItems.Count;
            if (nCount > 0)
            {
                // The names are collected before the confirmation, so the delete acts on the
                // selection as it was when the prompt appeared.
                System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
                foreach (CustomNoteItemModel item in this._customnoteModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }
                // Confirms a multi-item delete. Ok deletes the named lists. Any other answer sets
                // all six action-button flags back to true.
                AsyncMessage.ShowWarningMessageForMultiSelection((s, e) =>
                {
                    if (e.result == AsyncMessageResult.Ok)
                    {
                        this._customnoteModel.DeleteJobResourceList(15, names);
                    }
                    else
                    {
                        this._customnoteModel.IsBtnRscNew = true;
                        this._customnoteModel.IsBtnRscEdit = true;
                        this._customnoteModel.IsBtnRscDelete = true;
                        this._customnoteModel.IsBtnRscCopy = true;
                        this._customnoteModel.IsBtnRscSave = true;
                        this._customnoteModel.IsBtnRscLoad = true;
                    }
                }, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, nCount);
            }
            this.CancelOpening();
        }
        public void ShowCopy()
        {
            if (this.StartOpening())
            {
                return;
            }
            InitCopy();
            this.dialogView.Title = Foundation.Resources.Messages.ApplicationStrings.CustomNote_Resource_Copy_title;
            this.dialogView.Show(false);
            this.CancelOpening();
        }
        public void ShowSave()
        {
            if (this.StartOpening())
            {
                return;
            }
            InitExport();
            this.dialogView.Title = Foundation.Resources.Messages.ApplicationStrings.CustomNote_Resource_Export_title;
            this.dialogView.Show(false);
            this.CancelOpening();
        }
        public void ShowLoad()
        {
            if (this.StartOpening())
            {
                return;
            }
            InitImport();
            this.dialogView.Title = Foundation.Resources.Messages.ApplicationStrings.CustomNote_Resource_Import_title;
            this.dialogView.Show(false);
            this.CancelOpening();
        }

        /// <summary>
        /// Reloads the list through the list model, passing false.
        /// </summary>
        public void ReDisplay()
        {
            this._customnoteModel.JobResourceListRefresh(false);
        }

        /// <summary>
        /// Dispatches "JobCustomNoteListRefresh" and then "JobCustomNoteListFocus" on every close,
        /// whatever the dialog result. Exceptions are logged at debug level.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs args = new ServerEventArgs(true);

                args.ArgsAdd<bool>("result", this.dialogView.DialogResult == true);
                args.ArgsAdd<bool>("modified", true);
                PrintService.ServerEvent DialogCloseEvent = new PrintService.ServerEvent();
                DialogCloseEvent.type = "JobCustomNoteListRefresh";
                ServiceLocator.Event.DispatchEvent(DialogCloseEvent);
                PrintService.ServerEvent DialogFocusEvent = new PrintService.ServerEvent();
                DialogFocusEvent.type = "JobCustomNoteListFocus";
                ServiceLocator.Event.DispatchEvent(DialogFocusEvent);
            }
            catch (Exception err)
            {
                Foundation.Logger.Debug(err.StackTrace);
            }
        }


    }

}
