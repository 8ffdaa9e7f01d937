/*
 * Runs the color patch resource-list commands (new, edit, copy, delete, export, import) for one
 * item and its owning ColorPatchModel. Each Show method returns early when StartOpening reports
 * true, prepares a DialogView through its Init method, sets a title, shows the dialog and then
 * calls CancelOpening. New, edit and copy may reuse the single dialogView field, while export and
 * import always build a fresh dialog. Closing any of these dialogs dispatches a list refresh event
 * and then a focus event. Delete shows no dialog of its own and instead asks for confirmation for
 * the selected names.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Models.Bases;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.SystemState;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class ColorPatchProps : DialogFactory<ColorPatchPropModel, ColorPatchPropVM, ColorPatchPropView>
    {
        /// <summary>
        /// A single field is shared by all dialog kinds. InitNew and InitCopy reuse it once it is
        /// set, so a second call keeps the first view and its content. Init reuses it only while
        /// it still holds the edit view.
        /// </summary>
        private DialogView dialogView;

        /// <summary>
        /// The item and the owning list model given to the constructor are passed to every new,
        /// edit and copy model.
        /// </summary>
        private ColorPatchItemModel _item;
        /// <summary>
        /// Supplies the selected resource lists for delete and export, the comment for export, and
        /// the button flags restored when a delete is cancelled.
        /// </summary>
        private ColorPatchModel _colorpatchModel;

        /// <summary>
        /// Shared by InitNew and Init; whichever of them rebuilds the dialog replaces the model and
        /// the view model.
        /// </summary>
        private ColorPatchPropModel model;
        private ColorPatchPropVM vm;
        private ColorPatchPropView view;
        /// <summary>
        /// Content used by the new dialog; Init compares the current content against view, not
        /// against this, to decide whether to rebuild.
        /// </summary>
        private ColorPatchPropNewView new_view;

        private ColorPatchCopyModel modelCopy;
        private ColorPatchCopyVM vmCopy;
        private ColorPatchCopyView viewCopy;

        private JobResExportCommonModel modelExport;
        private JobResExportCommonVM vmExport;
        private JobResExportCommonView viewExport;

        private JobResImportCommonModel modelImport;
        private JobResImportCommonVM vmImport;
        private JobResImportCommonView viewImport;

        private const int DIALOG_HEIGHT = 720;
        private const int DIALOG_WIDTH = 840;

        private const int DIALOG_EDIT_HEIGHT = 500;
        private const int DIALOG_EDIT_WIDTH = 850;

        private const int DIALOG_COPY_HEIGHT = 500;
        private const int DIALOG_COPY_WIDTH = 500;

        private const int DIALOG_EXPIMP_HEIGHT = 750;
        private const int DIALOG_EXPIMP_WIDTH = 850;

        /// <summary>
        /// The same value is passed as the mode to the export and import models and to
        /// DeleteJobResourceList.
        /// </summary>
        private const int MODE_RESOURCE = 17;

        public ColorPatchProps(ColorPatchItemModel item, ColorPatchModel colorpatch)
        {
            _item = item;
            _colorpatchModel = colorpatch;
        }

        private void InitNew()
        {
            // The new dialog is 840×720.
            if (dialogView == null)
            {
                model = new ColorPatchPropModel(_item, _colorpatchModel);
                vm = new ColorPatchPropVM(model);
                new_view = new ColorPatchPropNewView();

                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Monitor);
                dialogView.DialogContent = new_view;
                dialogView.DataContext = vm;
                dialogView.Height = DIALOG_HEIGHT;
                dialogView.Width = DIALOG_WIDTH;
                dialogView.Closed += addDialog_Closed;
            }
        }

        private void Init()
        {
            // Rebuilds whenever the current content is not the edit view. For example, after
            // ShowNew the content is new_view, so ShowEdit builds a fresh 850×500 edit dialog with
            // a new model instead of reusing the new one.
            if (dialogView == null || !ReferenceEquals(dialogView.DialogContent, view))
            {
                model = new ColorPatchPropModel(_item, _colorpatchModel);
                vm = new ColorPatchPropVM(model);
                view = new ColorPatchPropView();

                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Monitor);
                dialogView.DialogContent = view;
                dialogView.DataContext = vm;
                dialogView.Height = DIALOG_EDIT_HEIGHT;
                dialogView.Width = DIALOG_EDIT_WIDTH;
                dialogView.Closed += addDialog_Closed;
            }
        }

        private void InitCopy()
        {
            // The copy dialog is 500×500 and uses its own copy model and view model rather than
            // the shared model/vm pair.
            if (dialogView == null)
            {
                modelCopy = new ColorPatchCopyModel(_item, _colorpatchModel);
                vmCopy = new ColorPatchCopyVM(modelCopy);
                viewCopy = new ColorPatchCopyView();

                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Monitor);
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;
                dialogView.Closed += addDialog_Closed;
            }
        }

        /// <summary>
        /// Always builds a new export dialog and overwrites dialogView, so each call also attaches
        /// addDialog_Closed to a new window.
        /// </summary>
        private void InitExport()
        {
            var iItemsCount = _colorpatchModel.JobRscListSelectedItems.Count;
            List<string> names = new List<string>();

            // With no selection the list stays empty and the export model receives zero names.
            if (iItemsCount > 0)
            {
                foreach (var v in _colorpatchModel.JobRscListSelectedItems)
                {
                    names.Add(v.JobRecListName);
                }
            }

            modelExport = new JobResExportCommonModel(MODE_RESOURCE,
                ResourceSetInfo.Current.RscSetList.SelectedResourceSet, names, _colorpatchModel.JobRecListComment);
            vmExport = new JobResExportCommonVM(modelExport);
            // Client is chosen only when the setting is exactly "Client" and the service is not
            // loopback; every other combination starts on the server side.
            if ("Client" == AppSettings.Current.ColorPatchSource && ServiceBase.IsLoopback == false)
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Client;        // Initial folder Client  
            }
            else
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;        // Initial folder Server  
            }
            // An empty configured folder falls back to the selector's default path; the client and
            // server paths are resolved independently.
            if (AppSettings.Current.ColorPatchClientFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.ColorPatchClientFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
            }
            if (AppSettings.Current.ColorPatchServerFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.ColorPatchServerFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
            }
            viewExport = new JobResExportCommonView();

            dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Monitor);
            dialogView.DialogContent = viewExport;
            dialogView.DataContext = vmExport;
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;
            dialogView.Closed += addDialog_Closed;
        }

        /// <summary>
        /// Mirrors InitExport, but uses a file selector instead of a folder selector and passes no
        /// names or comment.
        /// </summary>
        private void InitImport()
        {
            modelImport = new JobResImportCommonModel(MODE_RESOURCE,
                ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            vmImport = new JobResImportCommonVM(modelImport);

            // Same rule as export: for example, "Client" with IsLoopback true still starts on the
            // server side.
            if ("Client" == AppSettings.Current.ColorPatchSource && ServiceBase.IsLoopback == false)
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Client;        // Initial folder Client  
            }
            else
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;        // Initial folder Server  
            }
            if (AppSettings.Current.ColorPatchClientFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.ColorPatchClientFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
            }
            if (AppSettings.Current.ColorPatchServerFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.ColorPatchServerFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
            }

            viewImport = new JobResImportCommonView();

            dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Monitor);
            dialogView.DialogContent = viewImport;
            dialogView.DataContext = vmImport;
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;
            dialogView.Closed += addDialog_Closed;
        }

        public void ShowNew()
        {
            if (StartOpening())
            {
                return;
            }

            InitNew();
            // Set after InitNew because a reused dialog keeps whatever title it had before.
            dialogView.Title = ApplicationStrings.ColorPatch_Resource_New_title;
            dialogView.Show(false, null, true);

            // Runs right after Show returns, so the opening is ended in every case, including a
            // reused dialog.
            CancelOpening();
        }

        public void ShowEdit()
        {
            if (StartOpening())
            {
                return;
            }

            Init();
            // Applied to the current content under the "ColorPatchPropView" key on every edit
            // call, whether the dialog was rebuilt or reused.
            dialogView.DisableContentExecute(dialogView.DialogContent, "ColorPatchPropView");
            // Users without "ColorPatchView_Edit" authority get the reference title; the same
            // dialog content is shown in both cases.
            if (!LogonState.HasAuthority("ColorPatchView_Edit"))
            {
                dialogView.Title = ApplicationStrings.ColorPatch_Resource_Reference_title;
            }
            else
            {
                dialogView.Title = ApplicationStrings.ColorPatch_Resource_Edit_title;
            }

            dialogView.Show(false, null, true);

            CancelOpening();
        }

        public void ShowDelete()
        {
            if (StartOpening())
            {
                return;
            }


            // With no selection nothing is shown and only CancelOpening runs.
            var iItemsCount = _colorpatchModel.JobRscListSelectedItems.Count;
            if (iItemsCount > 0)
            {
                // Names are collected before the message is shown, so the delete uses the
                // selection as it was when the command started.
                List<string> names = new List<string>();
                foreach (var v in _colorpatchModel.JobRscListSelectedItems)
                {
                    names.Add(v.JobRecListName);
                }

                // The answer arrives in the callback after CancelOpening has already run. OK
                // deletes the named lists; any other result sets all six resource-list button
                // flags back to true.
                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.OK)
                    {
                        _colorpatchModel.DeleteJobResourceList(MODE_RESOURCE, names);
                    }
                    else
                    {
                        // Restore button state.
                        _colorpatchModel.IsBtnRscNew = true;
                        _colorpatchModel.IsBtnRscEdit = true;
                        _colorpatchModel.IsBtnRscDelete = true;
                        _colorpatchModel.IsBtnRscCopy = true;
                        _colorpatchModel.IsBtnRscSave = true;
                        _colorpatchModel.IsBtnRscLoad = true;
                    }
                }, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, iItemsCount);

            }
            // Runs whether or not a confirmation was shown, without waiting for the user's answer.
            CancelOpening();
        }

        public void ShowCopy()
        {
            if (StartOpening())
            {
                return;
            }
            // InitCopy only builds when dialogView is still null, so a copy after another dialog
            // on this instance reuses that dialog under the copy title.
            InitCopy();
            dialogView.Title = ApplicationStrings.ColorPatch_Resource_Copy_title;
            dialogView.Show(false, null, true);

            CancelOpening();
        }



        public void ShowSave()
        {
            if (StartOpening())
            {
                return;
            }

            // Unlike new and edit, export and import rebuild the dialog on every call, so the
            // content always matches the command.
            InitExport();
            dialogView.Title = ApplicationStrings.ColorPatch_Resource_Export_title;
            dialogView.Show(false, null, true);

            CancelOpening();
        }

        public void ShowLoad()
        {
            if (StartOpening())
            {
                return;
            }

            InitImport();
            dialogView.Title = ApplicationStrings.ColorPatch_Resource_Import_title;
            dialogView.Show(false, null, true);

            CancelOpening();
        }

        /// <summary>
        /// Clears the remembered selection before refreshing, so the refreshed list does not
        /// restore the previous selection.
        /// </summary>
        public void ReDisplay()
        {
            _colorpatchModel.orgSelItem = null;
            _colorpatchModel.JobResourceListRefresh(null);
        }

        /// <summary>
        /// Refresh is dispatched before focus, so the focus event is handled after the list has
        /// been asked to reload. An exception in either dispatch is only logged at debug level with
        /// its stack trace.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var args = new ServerEventArgs(true);
                args.ArgsAdd("result", dialogView.DialogResult == true);
                args.ArgsAdd("modified", true);
                ServerEvent evt;
                evt = new ServerEvent() { type = "JobResourceListRefresh" };
                ServiceLocator.Event.DispatchEvent(evt);
                evt = new ServerEvent() { type = "JobResourceListFocus" };
                ServiceLocator.Event.DispatchEvent(evt);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace, new object[] { });
            }
        }
    }
}
