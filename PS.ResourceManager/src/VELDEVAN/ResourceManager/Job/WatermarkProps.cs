/*
 * Opens the watermark resource dialogs for adding, editing, copying, exporting and importing
 * entries, and asks for confirmation before deleting the selected ones. Each public Show method
 * takes the opening guard with StartOpening, fills the dialogView field through one of the Init
 * methods, sets a title and shows the dialog, then releases the guard with CancelOpening. The add,
 * edit and copy builders fill dialogView only while it is null, whereas export and import replace
 * it on each call and seed their folder selection from the saved watermark settings in
 * AppSettings. Closing a built dialog is handled by addDialog_Closed, and ReDisplay reloads the
 * list directly.
 */
using System;
using System.Collections.Generic;


using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.ResourceManager.Job.ViewModels;
using System.Windows;

using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.Portability.Controls;
using VELDEVAN.Services;
using static VELDEVAN.Foundation.SystemState;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Job
{
    /// <summary>
    /// 設定：JobWatermarkプロパティ クラス
    /// </summary>
    public class WatermarkProps : DialogFactory<WatermarkPropEditModel, WatermarkPropEditVM, WatermarkView>
    {
        /// <summary>
        /// The dialogs open through the named Show methods; there is nothing to open without one.
        /// </summary>
        public override void ShowDialog()
        {
        }

        /// <summary>
        /// Height is capped by ScreenHeight at show time, so 790 applies only on screens at least
        /// that tall.
        /// </summary>
        const int DIALOG_HEIGHT = 790;
        /// <summary>
        /// Width of the add, export and import dialogs; unlike the height it is not limited by the
        /// screen.
        /// </summary>
        const int DIALOG_WIDTH = 850;
        /// <summary>
        /// The edit dialog uses a fixed 500 by 850 size that is not capped by ScreenHeight.
        /// </summary>
        const int DIALOG_EDIT_HEIGHT = 500;
        const int DIALOG_EDIT_WIDTH = 850;
        /// <summary>
        /// The copy dialog is 500 by 500, also applied without any screen check.
        /// </summary>
        const int DIALOG_COPY_HEIGHT = 500;
        const int DIALOG_COPY_WIDTH = 500;
        const int DIALOG_EXPIMP_HEIGHT = 790;
        const int DIALOG_EXPIMP_WIDTH = 850;

        /// <summary>
        /// Upper bound for dialog height; the constructor lowers it to the primary screen height
        /// when that is smaller, e.g. 768 on a 1366x768 display.
        /// </summary>
        int ScreenHeight = 1080;
        // Propertiesダイアロボックスビュー
        private DialogView dialogView;
        

        /// <summary>
        /// The item and list model given to the constructor; both are handed to the add, edit and
        /// copy models, and the list model also supplies the selection used by export and delete.
        /// </summary>
        private WatermarkItemModel _item;
        private WatermarkModel _waterModel;


        /// <summary>
        /// The add and edit variants share this model and view model and differ only in the view
        /// placed inside the dialog.
        /// </summary>
        private WatermarkPropEditModel _editmodel;
        private WatermarkPropEditVM _editvm;
        private WatermarkPropEditView _editview;

        private WatermarkPropAddView _addview;


        /// <summary>
        /// Copy, export and import each keep their model, view model and view in fields once built.
        /// </summary>
        WatermarkCopyModel modelCopy;
        WatermarkCopyVM vmCopy;
        WatermarkCopyView viewCopy;

        JobResExportCommonModel modelExport;
        JobResExportCommonVM vmExport;
        JobResExportCommonView viewExport;

        JobResImportCommonModel modelImport;
        JobResImportCommonVM vmImport;
        JobResImportCommonView viewImport;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WatermarkProps(WatermarkItemModel item, WatermarkModel water)
        {
            _item = item;
            _waterModel = water;

            // Screen.PrimaryScreen comes from Windows Forms; only a smaller height lowers the cap,
            // so a 1200-pixel screen keeps 1080.
            int currentHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            if (currentHeight < ScreenHeight)
            {
                ScreenHeight = currentHeight;
            }
        }

        /// <summary>
        /// Builds the add dialog from a fresh edit model and view model shown through
        /// WatermarkPropAddView, with a height of the lesser of DIALOG_HEIGHT and ScreenHeight,
        /// e.g. 768 on a 768-pixel screen and 790 on a 1080-pixel one.
        /// </summary>
        private void Init()
        {

            // Init, InitEdit and InitCopy build the view only once; later Show calls reuse the
            // same dialogView and its existing DataContext.
            if (this.dialogView == null)
            {

                _editmodel = new WatermarkPropEditModel(_item, _waterModel);
                _editvm = new WatermarkPropEditVM(_editmodel);
                _addview = new WatermarkPropAddView();
                this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                this.dialogView.DialogContent = _addview;
                dialogView.DataContext = _editvm;
                if (ScreenHeight < DIALOG_HEIGHT)
                {
                    this.dialogView.Height = ScreenHeight;
                }
                else
                {
                    this.dialogView.Height = DIALOG_HEIGHT;
                }
                this.dialogView.Width = DIALOG_WIDTH;
                // The Closed handler is attached in the same branch that creates the view, so a
                // reused view does not gather duplicate handlers.
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }

        }
        /// <summary>
        /// Unlike Init and InitCopy, this loads the model before building its view model, so the
        /// view model wraps a model whose Load has already reported success.
        /// </summary>
        private void InitEdit()
        {

            if (this.dialogView == null)
            {

                _editmodel = new WatermarkPropEditModel(_item, _waterModel);

                // The edit view is created inside the Load callback, which then shows it, so
                // dialogView stays null until Load reports success; a failed load releases the
                // opening state.
                _editmodel.Load(result =>
                {
                    if (result)
                    {
                        _editvm = new WatermarkPropEditVM(_editmodel);
                        _editview = new WatermarkPropEditView();
                        this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                        this.dialogView.DialogContent = _editview;
                        dialogView.DataContext = _editvm;
                        this.dialogView.Height = DIALOG_EDIT_HEIGHT;
                        this.dialogView.Width = DIALOG_EDIT_WIDTH;
                        dialogView.Closed += new EventHandler(addDialog_Closed);
                        // ShowEditView also releases the opening guard, so on first use the guard
                        // stays held until Load completes.
                        ShowEditView();

                    }
                    else
                    {
                        CancelOpening();
                    }
                });
            }

        }
        /// <summary>
        /// Builds the copy dialog from the same item and list model; no load step runs before it is
        /// shown.
        /// </summary>
        private void InitCopy()
        {

            if (this.dialogView == null)
            {

                modelCopy = new WatermarkCopyModel(_item, _waterModel);
                vmCopy = new WatermarkCopyVM(modelCopy);
                viewCopy = new WatermarkCopyView();
                this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                this.dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;
                this.dialogView.Height = DIALOG_COPY_HEIGHT;
                this.dialogView.Width = DIALOG_COPY_WIDTH;
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }

        }
        /// <summary>
        /// Prepares the export dialog for the watermark entries selected in the list; the folder
        /// settings are read from AppSettings again on every call.
        /// </summary>
        private void InitExport()
        {
            // Collects the names of every selected entry; with no selection an empty list is
            // passed to the export model.
            int count = _waterModel.JobRscListSelectedItems.Count;
            List<string> _Recnames = new List<string>();
            if (count > 0) // 単一選択、複数選択の時
            {
                foreach (WatermarkItemModel item in _waterModel.JobRscListSelectedItems)
                {
                    _Recnames.Add(item.JobRecListName);
                }
            }
            // The export model gets the watermark type code, the resource set currently selected
            // in ResourceSetInfo, the collected names and the list's comment.
            modelExport = new JobResExportCommonModel((int)SettingCommonModel.JOB_RESOURCE_ID.WATERMARK, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, _Recnames, _waterModel.JobRecListComment);
            vmExport = new JobResExportCommonVM(modelExport);

            // Client-side selection is offered only when configured and the service is not on the
            // loopback host; otherwise the server side is used.
            if ("Client" == AppSettings.Current.WatermarkSource && ServiceBase.IsLoopback == false)
                vmExport.FolderSelection.SourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Client;
            else
                vmExport.FolderSelection.SourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Server;

            // An empty saved folder falls back to the selection control's default path.
            if (AppSettings.Current.WatermarkClientFolder != "")
                vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.WatermarkClientFolder;
            else
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;

            if (AppSettings.Current.WatermarkServerFolder != "")
                vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.WatermarkServerFolder;
            else
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;

            viewExport = new JobResExportCommonView();
            // Export and import rebuild dialogView on every call, unlike the add, edit and copy
            // variants.
            this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
            this.dialogView.DialogContent = viewExport;
            dialogView.DataContext = vmExport;
            // Height is the lesser of ScreenHeight and DIALOG_HEIGHT, the same rule as the add
            // dialog.
            if (ScreenHeight < DIALOG_HEIGHT)
            {
                this.dialogView.Height = ScreenHeight;
            }
            else
            {
                this.dialogView.Height = DIALOG_HEIGHT;
            }
            this.dialogView.Width = DIALOG_WIDTH;
            // Each rebuilt view gets its own Closed handler, so each export dialog triggers
            // addDialog_Closed once when it closes.
            dialogView.Closed += new EventHandler(addDialog_Closed);
        }
        /// <summary>
        /// Mirrors InitExport, but sets the file selection of the import view model and passes no
        /// entry names, only the type code and the selected resource set.
        /// </summary>
        private void InitImport()
        {
            modelImport = new JobResImportCommonModel((int)SettingCommonModel.JOB_RESOURCE_ID.WATERMARK, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            vmImport = new JobResImportCommonVM(modelImport);
            // Because of the loopback check, a service on the local host always gets the server
            // side, even when Client was saved.
            if ("Client" == AppSettings.Current.WatermarkSource && ServiceBase.IsLoopback == false)
                vmImport.FileSelection.SourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Client;
            else
                vmImport.FileSelection.SourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Server;

            if (AppSettings.Current.WatermarkClientFolder != "")
                vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.WatermarkClientFolder;
            else
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;

            if (AppSettings.Current.WatermarkServerFolder != "")
                vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.WatermarkServerFolder;
            else
                vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;

            viewImport = new JobResImportCommonView();
            this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
            this.dialogView.DialogContent = viewImport;
            dialogView.DataContext = vmImport;
            if (ScreenHeight < DIALOG_HEIGHT)
            {
                this.dialogView.Height = ScreenHeight;
            }
            else
            {
                this.dialogView.Height = DIALOG_HEIGHT;
            }
            this.dialogView.Width = DIALOG_WIDTH;
            dialogView.Closed += new EventHandler(addDialog_Closed);
        }

        public void ShowNew()
        {
            // Each Show method calls CancelOpening right after Show returns, so the guard only
            // blocks re-entry while the dialog is being built.
            if (StartOpening())
                return;
            Init();
            // The title is set on every show, so it stays correct even when the view was built by
            // an earlier call.
            this.dialogView.Title = ApplicationStrings.Watermark_Resource_New_title;
            dialogView.Show();
            //
            // 複数ウィンドウ起動抑止
            //
            CancelOpening();

        }

        /// <summary>
        /// Unlike the other Show methods, the guard is released by ShowEditView rather than here,
        /// because on first use the dialog appears only after the asynchronous load.
        /// </summary>
        public void ShowEdit()
        {
            //
            // 複数ウィンドウ起動抑止
            //
            if (StartOpening() == true)
                return;
            // Captured before InitEdit: when a view already exists InitEdit does nothing and this
            // method must show it; otherwise the Load callback shows it, and showing here as well
            // would run ShowEditView twice or on a null view.
            bool reuse = this.dialogView != null;
            InitEdit();
            if (reuse)
            {
                ShowEditView();
            }
        }

        private void ShowEditView()
        {
            // Applies the view's content restrictions by name before the title is chosen.
            this.dialogView.DisableContentExecute(dialogView.DialogContent, "WatermarkPropEditView");
            //
            // 参照モードの処理
            //
            if (LogonState.HasAuthority("WatermarkView_Edit") == false)
            {
                // Only the title is chosen here; any restriction of the content comes from the
                // DisableContentExecute call above.
                this.dialogView.Title = ApplicationStrings.Watermark_Resource_Reference_title;
            }
            else
            {
                this.dialogView.Title = ApplicationStrings.Watermark_Resource_Edit_title;
            }
            dialogView.Show();
            //
            // 複数ウィンドウ起動抑止
            //
            CancelOpening();

        }

        /// <summary>
        /// Asks for confirmation and then deletes the selected entries through the list model, by
        /// name and with the watermark type code.
        /// </summary>
        public void ShowDelete()
        {
            //
            // 複数ウィンドウ起動抑止
            //
            if (StartOpening())
                return;

            // With nothing selected no confirmation is shown and nothing is deleted.
            int count = _waterModel.JobRscListSelectedItems.Count;

            // Multi Select
            if (count > 0)
            {

                // The names are gathered into a list before the prompt, so the deletion uses the
                // selection as it stood when the question was asked.
                List<String> names = new List<string>();
                foreach (WatermarkItemModel item in _waterModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }
                // Deletion runs only after the user answers Yes; No is the default button.
                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    // Any answer other than Yes restores the toolbar buttons instead of deleting
                    // anything.
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        _waterModel.DeleteJobResourceList((int)SettingCommonModel.JOB_RESOURCE_ID.WATERMARK, names);
                    }
                    else
                    {
                        // ボタン制御、選択不可にするボタンは 編集、新規、削除は元に戻す、あとはすべてFalseでいいです
                        _waterModel.IsBtnRscNew = true;
                        _waterModel.IsBtnRscEdit = true;
                        _waterModel.IsBtnRscDelete = true;
                        // Copy is the one button among these six left disabled after the user
                        // declines.
                        _waterModel.IsBtnRscCopy = false;
                        _waterModel.IsBtnRscSave = true;
                        _waterModel.IsBtnRscLoad = true;
                    }
                }, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, count,
                AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                AsyncMessageButton.NO_BTN);
            }

            //
            // 複数ウィンドウ起動抑止
            //
            CancelOpening();


        }

        /// <summary>
        /// Shows the copy dialog for the item given to the constructor.
        /// </summary>
        public void ShowCopy()
        {
            //
            // 複数ウィンドウ起動抑止
            //
            if (StartOpening())
                return;

            InitCopy();

            this.dialogView.Title = ApplicationStrings.Watermark_Resource_Copy_title;
            dialogView.Show();

            //
            // 複数ウィンドウ起動抑止
            //
            CancelOpening();
        }

        /// <summary>
        /// Opens the export dialog; since InitExport rebuilds it, the selection and saved folders
        /// are read at the moment of the call.
        /// </summary>
        public void ShowSave()
        {
            //
            // 複数ウィンドウ起動抑止
            //
            if (StartOpening())
                return;

            InitExport();
            this.dialogView.Title = ApplicationStrings.Watermark_Resource_Export_title;

            dialogView.Show();

            //
            // 複数ウィンドウ起動抑止
            //
            CancelOpening();
        }

        /// <summary>
        /// Opens the import dialog for the currently selected resource set, rebuilt on each call in
        /// the same way as export.
        /// </summary>
        public void ShowLoad()
        {

            //
            // 複数ウィンドウ起動抑止
            //
            if (StartOpening())
                return;

            InitImport();
            this.dialogView.Title = ApplicationStrings.Watermark_Resource_Import_title;
            dialogView.Show();

            //
            // 複数ウィンドウ起動抑止
            //
            CancelOpening();

        }

        /// <summary>
        /// Reloads the watermark list directly, without going through a dialog or the refresh
        /// event.
        /// </summary>
        public void ReDisplay()
        {
            // Clearing orgSelItem first makes the refresh start with no remembered selection.
            _waterModel.orgSelItem = null;
            _waterModel.JobResourceListRefresh(null);
        }

        /// <summary>
        /// Handles Closed for every dialog this class builds, whichever button closed it.
        /// </summary>
        private void addDialog_Closed(object sender, System.EventArgs e)
        {
            // Any exception raised here is caught and only its stack trace is logged at debug
            // level, so the close handler does not throw.
            try
            {
                var args = new ServerEventArgs(true);
                // A DialogResult of null and one of false both record result as false.
                args.ArgsAdd("result", this.dialogView.DialogResult == true);
                args.ArgsAdd("modified", true);

                // Every close, including Cancel, dispatches a list refresh event so the list
                // reloads.
                ServerEvent serverevent = new ServerEvent { type = "JobWaterListRefresh" };
                ServiceLocator.Event.DispatchEvent(serverevent);

            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

    }
}
