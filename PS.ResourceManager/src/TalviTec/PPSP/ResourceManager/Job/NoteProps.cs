/*
 * Manages the dialogs for a single note resource list entry, along with the list's bulk actions:
 * new, edit, copy, delete, export and import. Each Show method brackets its work between
 * StartOpening and CancelOpening, builds or reuses one shared dialogView, sets its title and shows
 * it. The new, edit and copy paths build the dialog only while dialogView is null, so a second
 * call on the same instance reuses the first dialog. Export and import build a fresh dialog each
 * time. Every dialog built here shares the Closed handler, which dispatches list refresh and focus
 * events.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using System;
using System.Collections.Generic;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class NoteProps : DialogFactory<NotePropModel, NotePropVM, NotePropView>
    {
        /// <summary>
        /// Holds the one dialog this instance shows. The Init methods set it, and the Show methods
        /// set its title and call Show.
        /// </summary>
        DialogView dialogView;

        /// <summary>
        /// The entry the property dialog opens; InitEdit replaces it with the item returned by
        /// GetJobResource.
        /// </summary>
        NoteItemModel _item;
        NoteModel _noteModel;

        NotePropModel model;
        NotePropVM vm;
        NotePropView view;

        NoteCopyModel modelCopy;
        NoteCopyVM vmCopy;
        NoteCopyView viewCopy;

        JobResExportCommonModel modelExport;
        JobResExportCommonVM vmExport;
        JobResExportCommonView viewExport;

        JobResImportCommonModel modelImport;
        JobResImportCommonVM vmImport;
        JobResImportCommonView viewImport;

        /// <summary>
        /// Size of the property dialog built by Init and InitEdit.
        /// </summary>
        const int DIALOG_HEIGHT = 630;

        const int DIALOG_WIDTH = 540;

        /// <summary>
        /// Same values as the 500 by 500 size InitCopy sets on its dialog.
        /// </summary>
        const int DIALOG_COPY_HEIGHT = 500;

        const int DIALOG_COPY_WIDTH = 500;

        /// <summary>
        /// Same values as the 850 by 750 size InitExport and InitImport set.
        /// </summary>
        const int DIALOG_EXPIMP_HEIGHT = 750;

        const int DIALOG_EXPIMP_WIDTH = 850;

        /// <summary>
        /// Stores the entry and the list model. No dialog is built until one of the Show methods
        /// runs.
        /// </summary>
        public NoteProps(NoteItemModel item, NoteModel note)
        {
            _item = item;
            _noteModel = note;
        }

        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
        }

        /// <summary>
        /// Builds the property dialog from the stored _item after NotePropModel.Load succeeds, then
        /// reports true. A failed load reports false and leaves dialogView null, so a later call
        /// loads again. When dialogView already exists, it reports true at once without reloading.
        /// </summary>
        private void Init(System.Action<bool> completed)
        {
            if (null == dialogView)
            {
                model = new NotePropModel(_item, _noteModel);

                model.Load((result) =>
                {
                    if (result)
                    {
                        vm = new NotePropVM(model);
                        view = new NotePropView();

                        dialogView = new DialogView(TalviTec.PPSP.Framework.Views.DialogViewButtons.OK | TalviTec.PPSP.Framework.Views.DialogViewButtons.Cancel);
                        dialogView.DialogContent = view;
                        dialogView.DataContext = vm;

                        dialogView.Height = DIALOG_HEIGHT;
                        dialogView.Width = DIALOG_WIDTH;
                        dialogView.Closed += addDialog_Closed;

                        completed(true);
                    }
                    else
                    {
                          completed(false);
                    }
                });
            }
            else
            {
                completed(true);
            }
        }

        /// <summary>
        /// Works like Init, but first fetches the entry through GetJobResource and uses that item.
        /// A failed fetch or a failed load reports false with dialogView still null.
        /// </summary>
        private void InitEdit(System.Action<bool> completed)
        {
            if (null == dialogView)
            {
                _noteModel.GetJobResource((item, result2) =>
                {
                    if (result2)
                    {
                        _item = item;

                        model = new NotePropModel(_item, _noteModel);

                        model.Load((result) =>
                        {
                            if (result)
                            {
                                vm = new NotePropVM(model);
                                view = new NotePropView();

                                dialogView = new DialogView(TalviTec.PPSP.Framework.Views.DialogViewButtons.OK | TalviTec.PPSP.Framework.Views.DialogViewButtons.Cancel);
                                dialogView.DialogContent = view;
                                dialogView.DataContext = vm;

                                dialogView.Height = DIALOG_HEIGHT;
                                dialogView.Width = DIALOG_WIDTH;
                                dialogView.Closed += addDialog_Closed;

                                completed(true);
                            }
                            else
                            {
                                completed(false);
                            }
                        });
                    }
                    else
                    {
                        completed(false);
                    }
                });
            }
            else
            {
                completed(true);
            }
        }

        /// <summary>
        /// Builds the copy dialog synchronously. If dialogView was already built on this instance,
        /// it is kept unchanged.
        /// </summary>
        private void InitCopy()
        {
            if (null == dialogView)
            {
                        modelCopy = new NoteCopyModel(_item, _noteModel);
                        vmCopy = new NoteCopyVM(modelCopy);
                        viewCopy = new NoteCopyView();

                        dialogView = new DialogView(TalviTec.PPSP.Framework.Views.DialogViewButtons.OK | TalviTec.PPSP.Framework.Views.DialogViewButtons.Cancel);
                        dialogView.DialogContent = viewCopy;
                        dialogView.DataContext = vmCopy;

                        dialogView.Height = 500;
                        dialogView.Width = 500;

                        dialogView.Closed += addDialog_Closed;
            }
        }

        /// <summary>
        /// Always replaces dialogView. The export model gets the names of every selected entry (an
        /// empty list when none is selected), the selected resource set and the list comment.
        /// </summary>
        private void InitExport()
        {

            int count = _noteModel.JobRscListSelectedItems.Count;
            List<string> names = new List<string>();
            if (count > 0)
            {
                foreach (NoteItemModel item in _noteModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }
            }
            modelExport = new JobResExportCommonModel(16, Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, names, this._noteModel.JobRecListComment);
                    vmExport = new JobResExportCommonVM(modelExport);

            // Client storage is chosen only when NoteSource is "Client" and the connection is not
            // loopback. For example, NoteSource "Client" with IsLoopback true uses Server.
            if (AppSettings.Current.NoteSource == "Client" && !ServiceBase.IsLoopback)
            {// 设置初始化文件显示的位置
                vmExport.FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                vmExport.FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }
            // An empty folder setting falls back to the selection's default path. The client and
            // server folders are decided separately.
            if (AppSettings.Current.NoteClientFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.NoteClientFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
            }

            if (AppSettings.Current.NoteServerFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.NoteServerFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
            }

                viewExport = new JobResExportCommonView();

                dialogView = new DialogView(TalviTec.PPSP.Framework.Views.DialogViewButtons.OK | TalviTec.PPSP.Framework.Views.DialogViewButtons.Cancel);
                dialogView.DialogContent = viewExport;
                dialogView.DataContext = vmExport;

                dialogView.Height = 750;
                dialogView.Width = 850;

                dialogView.Closed += addDialog_Closed;
        }

        /// <summary>
        /// Uses the same setup as InitExport, but with a file selection instead of a folder
        /// selection. It always replaces dialogView and does not read the selected entries.
        /// </summary>
        private void InitImport()
        {
            modelImport = new JobResImportCommonModel(16, Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            vmImport = new JobResImportCommonVM(modelImport);

            // 设置初始化文件显示的位置
            if (AppSettings.Current.NoteSource == "Client" && !ServiceBase.IsLoopback)
            {
                vmImport.FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                vmImport.FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }

            if (AppSettings.Current.NoteClientFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.NoteClientFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
            }

            if (AppSettings.Current.NoteServerFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.NoteServerFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
            }

            viewImport = new JobResImportCommonView();

            dialogView = new DialogView(TalviTec.PPSP.Framework.Views.DialogViewButtons.OK | TalviTec.PPSP.Framework.Views.DialogViewButtons.Cancel);
            dialogView.DialogContent = viewImport;
            dialogView.DataContext = vmImport;

            dialogView.Height = 750;
            dialogView.Width = 850;
            dialogView.Closed += addDialog_Closed;
        }

        /// <summary>
        /// The title is set and the dialog shown only after Init succeeds. CancelOpening runs
        /// inside the callback whether or not Init succeeded.
        /// </summary>
        public void ShowNew()
        {
            if (StartOpening())
            {
                return;
            }

            Init((result) =>
            {
                if (result)
                {
                    dialogView.Title = ApplicationStrings.Note_Resource_New_title;
                    dialogView.Show(false, null, true);
                }
                CancelOpening();
            });
        }

        public void ShowEdit()
        {
            if (StartOpening())
            {
                return;
            }

            InitEdit((result) =>
            {
                if (result)
                {

                    dialogView.DisableContentExecute(dialogView.DialogContent, "NotePropView");

                    // Edit rights decide only the title: without NoteView_Edit authority the
                    // dialog is titled as a reference view, otherwise as an edit view.
                    if (!Foundation.SystemState.LogonState.HasAuthority("NoteView_Edit"))
                    {
                        dialogView.Title = ApplicationStrings.Note_Resource_Reference_title;
                    }
                    else
                    {
                        dialogView.Title = ApplicationStrings.Note_Resource_Edit_title;
                    }

                    dialogView.Show(false, null, true);
                }
                CancelOpening();
            });
        }

        /// <summary>
        /// With no selected entries, nothing is asked and the opening is simply cancelled.
        /// Otherwise, the names of all selected entries go into one multi-item confirmation.
        /// CancelOpening is called after the prompt call returns, not from its callback.
        /// </summary>
        public void ShowDelete()
        {
            if (StartOpening())
            {
                return;
            }

            int count = _noteModel.JobRscListSelectedItems.Count;
            if (count > 0)
            {
                List<string> names = new List<string>();
                foreach (NoteItemModel item in _noteModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }

                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    // OK deletes every named entry in one call. Any other answer sets all six
                    // button flags on the note model back to true.
                    if (e.result == AsyncMessageResult.OK)
                    {
                        _noteModel.DeleteJobResourceList(16, names);
                    }
                    else
                    {
                        _noteModel.IsBtnRscNew = true;
                        _noteModel.IsBtnRscEdit = true;
                        _noteModel.IsBtnRscDelete = true;
                        _noteModel.IsBtnRscCopy = true;
                        _noteModel.IsBtnRscSave = true;
                        _noteModel.IsBtnRscLoad = true;
                    }
                }, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, count);
            }
            CancelOpening();
        }

        public void ShowCopy()
        {
            if (StartOpening())
            {
                return;
            }

                    // InitCopy may keep an earlier dialog, so the copy title is applied to
                    // whichever dialog this instance already holds.
                    InitCopy();
                    dialogView.Title = ApplicationStrings.Note_Resource_Copy_title;
                    dialogView.Show(false, null, true);
            CancelOpening();
        }

        public void ShowSave()
        {
            if (StartOpening())
            {
                return;
            }

            // The export dialog is rebuilt, titled and shown, and the opening is cancelled right
            // after Show returns.
            InitExport();
            dialogView.Title = ApplicationStrings.Note_Resource_Export_title;
            dialogView.Show(false, null, true);
            CancelOpening();
        }

        public void ShowLoad()
        {
            if (StartOpening())
            {
                return;
            }

            // Works the same way as ShowSave, with the import dialog.
            InitImport();
            dialogView.Title = ApplicationStrings.Note_Resource_Import_title;
            dialogView.Show(false, null, true);
            CancelOpening();
        }

        /// <summary>
        /// Reloads the list through the note model, passing a null argument.
        /// </summary>
        public void ReDisplay()
        {
            _noteModel.JobResourceListRefresh(null);
        }

        /// <summary>
        /// Shared by every dialog built here. It dispatches JobNoteListRefresh before
        /// JobNoteListFocus, and logs any exception at debug level with its stack trace only.
        /// </summary>
        void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs arg = new ServerEventArgs();
                arg.ArgsAdd("result", dialogView.DialogResult == true);
                arg.ArgsAdd("modified", true);
                PrintService.ServerEvent e1 = new PrintService.ServerEvent() { type = "JobNoteListRefresh" };
                ServiceLocator.Event.DispatchEvent(e1);
                PrintService.ServerEvent e2 = new PrintService.ServerEvent() { type = "JobNoteListFocus" };
                ServiceLocator.Event.DispatchEvent(e2);
            }
            catch(Exception err)
            {
                Logger.Debug(err.StackTrace);
            }
        }
    }
}
