using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;


namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Opens the trapping setting dialogs for new, edit, delete, copy, multi-copy, export and
    /// import. It works from either a single item or a list of selected items, depending on the
    /// constructor.
    /// </summary>
    public class TrappingProps : DialogFactory
        <TrappingPropModel, TrappingPropVM, TrappingPropView>
    {
        DialogView dialogView;

        TrappingItemModel _item;
        TrappingModel _trapModel;
        IList _items;   // for deleting

        TrappingPropModel model;
        TrappingPropVM vm;
        TrappingPropView view;

        TrappingCopyModel modelCopy;
        TrappingCopyVM vmCopy;
        JobResExportCommonModel modelExport;
        JobResExportCommonVM vmExport;
        JobResImportCommonModel modelImport;
        JobResImportCommonVM vmImport;

        TrappingCopyView viewCopy;
        JobResExportCommonView viewExport;
        JobResImportCommonView viewImport;

        const int DIALOG_HEIGHT = 800;
        const int DIALOG_WIDTH = 800;
        const int DIALOG_COPY_HEIGHT = 500;
        const int DIALOG_COPY_WIDTH = 500;
        const int DIALOG_EXPIMP_HEIGHT = 730;
        const int DIALOG_EXPIMP_WIDTH = 808;

        // constructor for new/edit item
        public TrappingProps(TrappingItemModel item, TrappingModel trap)
        {
            _item = item;
            _trapModel = trap;
        }

        // constructor for delete items
        public TrappingProps(IList items, TrappingModel trapModel)
        {
            _items = items;
            _trapModel = trapModel;
        }
        
        public override void ShowDialog()
        {
            // StartOpening returning true means an opening is already in progress, so the call is
            // dropped. Nothing is opened here even when it returns false.
            if(StartOpening())
                return;
        }

        // initialize for new/edit
        void Init(Action<bool> completed)
        {
            // On a second call the existing dialog is reused and completed(true) runs at once,
            // with no reload.
            if (dialogView == null)
            {
                // create model for new/edit and initializing the parameters
                model = new TrappingPropModel(_item, _trapModel);
                model.Load(result =>
                {
                    if (result)
                    {
                        //create viewModel and pass to view
                        vm = new TrappingPropVM(model);

                        //create view for dialog content
                        view = new TrappingPropView();

                        //create a dialogView
                        dialogView = new DialogView(DialogViewButtons.OK
                                                    | DialogViewButtons.Cancel);

                        //show dialog with dialogContent
                        dialogView.DialogContent = view;

                        //combines the dialog content and viewModel (set dataContext for both the dialog and content for easily access the viewModel in both)
                        dialogView.DataContext = vm;

                        dialogView.Height = DIALOG_HEIGHT;
                        dialogView.Width = DIALOG_WIDTH;

                        // attach the close event handler to the window
                        dialogView.Closed += addDialog_Closed;

                        completed(true);
                    }
                    else
                    {
                        // When the load fails no dialog is created, and dialogView stays null.
                        completed(false);
                    }
                });
            }
            else
                completed(true);
        }

        // initialize for copy
        void InitCopy()
        {
            // This shares the dialogView field with Init, so a copy after new or edit on the same
            // instance reuses that dialog and keeps its content.
            if (dialogView == null)
            {
                // create model for new/edit and initializing the parameters
                modelCopy = new TrappingCopyModel(_item, _trapModel);

                //create viewModel and pass to view
                vmCopy = new TrappingCopyVM(modelCopy);

                //create view for dialog content
                viewCopy = new TrappingCopyView();

                //create a dialogView
                dialogView = new DialogView(DialogViewButtons.OK 
                                                | DialogViewButtons.Cancel);

                //show dialog with dialogContent
                dialogView.DialogContent = viewCopy;

                //combines the dialog content and viewModel (set dataContext for both the dialog and content for easily access the viewModel in both)
                dialogView.DataContext = vmCopy;

                //set new size
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;

                // attach the close event handler to the window
                dialogView.Closed += addDialog_Closed;
            }
        }
        /// <summary>
        /// Used after the list constructor, so _item is null here and the copy model is built from
        /// _items.
        /// </summary>
        void InitMultiCopy()
        {
            if (dialogView == null)
            {
                // create model for new/edit and initializing the parameters
                modelCopy = new TrappingCopyModel(_items, _trapModel);

                //create viewModel and pass to view
                vmCopy = new TrappingCopyVM(modelCopy);

                //create view for dialog content
                viewCopy = new TrappingCopyView();

                //create a dialogView
                dialogView = new DialogView(DialogViewButtons.OK 
                                                | DialogViewButtons.Cancel);

                //show dialog with dialogContent
                dialogView.DialogContent = viewCopy;

                //combines the dialog content and viewModel (set dataContext for both the dialog and content for easily access the viewModel in both)
                dialogView.DataContext = vmCopy;

                //set new size
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;

                // attach the close event handler to the window
                dialogView.Closed += addDialog_Closed;
            }
        }

        // initialize for export
        void InitExport()
        {
            // Export reads the current selection in the list, not _items. An empty selection
            // exports an empty name list.
            int nCnt = _trapModel.JobRscListSelectedItems.Count;
            List<string> rscLists = new List<string>();
            if (nCnt > 0)
            {
                foreach (TrappingItemModel item in _trapModel.JobRscListSelectedItems)
                {
                    rscLists.Add(item.JobRecListName);
                }
            }
                            // Recordset, Resource, IPUXml, JLXml, ProfileXml, IPDSXml = 0, 1, 2, 3, 4, 5
            modelExport = new JobResExportCommonModel(4, 
                                                    ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                    rscLists, _trapModel.JobRecListComment);

            vmExport = new JobResExportCommonVM(modelExport);

            // The client side is used only when the setting says "Client" and the service is not
            // on the loopback host. Any other value falls back to the server.
            if ("Client" == AppSettings.Current.TrappingSource && !TalviTec.PPSP.Services.ServiceBase.IsLoopback)
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;
            }
            // An empty folder setting means none was saved, so the file selection's own default
            // path is used for each side.
            if (AppSettings.Current.TrappingClientFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.TrappingClientFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
            }

            if (AppSettings.Current.TrappingServerFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.TrappingServerFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
            }

            //create view for dialog content
            viewExport = new JobResExportCommonView();

            //create a dialogView
            dialogView = new DialogView(DialogViewButtons.OK 
                                            | DialogViewButtons.Cancel);

            //show dialog with dialogContent
            dialogView.DialogContent = viewExport;

            //combines the dialog content and viewModel (set dataContext for both the dialog and content for easily access the viewModel in both)
            dialogView.DataContext = vmExport;

            //set new size
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;

            // attach the close event handler to the window
            dialogView.Closed += addDialog_Closed;
        }

        // initialize for import
        void InitImport()
        {
                            // Recordset, Resource, IPUXml, JLXml, ProfileXml, IPDSXml = 0, 1, 2, 3, 4, 5
            modelImport = new JobResImportCommonModel(4, 
                                                    ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            vmImport = new JobResImportCommonVM(modelImport);

            // This follows the same client or server rule and the same folder defaults as export.
            if ("Client" == AppSettings.Current.TrappingSource && !TalviTec.PPSP.Services.ServiceBase.IsLoopback)
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;
            }
            if (AppSettings.Current.TrappingClientFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.TrappingClientFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
            }

            if (AppSettings.Current.TrappingServerFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.TrappingServerFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
            }

            //create view for dialog content
            viewImport = new JobResImportCommonView();

            //create a dialogView
            dialogView = new DialogView(DialogViewButtons.OK 
                                            | DialogViewButtons.Cancel);

            //show dialog with dialogContent
            dialogView.DialogContent = viewImport;

            //combines the dialog content and viewModel (set dataContext for both the dialog and content for easily access the viewModel in both)
            dialogView.DataContext = vmImport;
            
            //set new size
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;

            // attach the close event handler to the window
            dialogView.Closed += addDialog_Closed;
        }



        public void ShowNew()
        {
            if(StartOpening())
                return;

            Init(result =>
            {
                if (result)
                {
                    dialogView.Title = ApplicationStrings.Trapping_Resource_New_title;

                    dialogView.Show(false);
                }
                // CancelOpening runs in the load callback whether or not the load succeeded, which
                // frees the next open request only once the load has finished.
                CancelOpening();
            }
            );
        }

        public void ShowEdit()
        {
            if(StartOpening())
                return;

            Init(result =>
            {
                if (result)
                {
                    // editing
                    // disable buttons which calls setcommand

                    //I have manually done the disable execution on a collection of controls which are a sub parts of window
                    //because the command bindings are not easily accessible by the outer ViewModel even though i am directly accepting the viewModel
                    //implementing completely mvvm over here is quite difficult if not possible than using the manual binding to view model.
                    //Large section of application is in code behind only and their is code behind logic to disable the controls.
                    dialogView.DisableContentExecute(dialogView.DialogContent, "TrappingPropView");

                    // Users without the TrappingView_Edit authority get a reference title on the
                    // same dialog.
                    if (!SystemState.LogonState.HasAuthority("TrappingView_Edit"))
                    {
                        dialogView.Title = ApplicationStrings.Trapping_Resource_Reference_title;
                    }
                    else
                    {
                        dialogView.Title = ApplicationStrings.Trapping_Resource_Edit_title;
                    }

                    dialogView.Show(false);
                }
                CancelOpening();
            }
            );
        }

        public void ShowDelete()
        {
            if(StartOpening())
                return;

            // The delete works from the list's current selection, not _items. With nothing
            // selected no prompt appears and only CancelOpening runs.
            int nCnt = _trapModel.JobRscListSelectedItems.Count;
            if (nCnt > 0)
            {
            List<string> names = new List<string>();
            foreach (TrappingItemModel item in _trapModel.JobRscListSelectedItems)
            {
                names.Add(item.JobRecListName);
            }
            // CancelOpening below runs as soon as the prompt is raised, not after the user answers
            // it.
            AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    // yes button is 2
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        // The 4 passed here is the same resource kind code that export and import
                        // use.
                        _trapModel.DeleteJobResourceList(4, names);
                    }
                    else
                    {
                        // On any answer other than Yes, all six list buttons are turned back on.
                        _trapModel.IsBtnRscNew = true;
                        _trapModel.IsBtnRscEdit = true;
                        _trapModel.IsBtnRscDelete = true;
                        _trapModel.IsBtnRscCopy = true;
                        _trapModel.IsBtnRscSave = true;
                        _trapModel.IsBtnRscLoad = true;
                    }
                },
                "jobRes_ResourceList_Delete",
                "jobRes_ResourceList_Multi_Main",
                names,
                nCnt);
            }
            CancelOpening();
        }

        public void ShowCopy()
        {
            if(StartOpening())
                return;

            InitCopy();

            dialogView.Title = ApplicationStrings.Trapping_Resource_Copy_title;

            dialogView.Show(false);
            // Show(false) does not block, so the opening guard is released while the dialog is
            // still open.
            CancelOpening();
        }
        public void ShowMultiCopy()
        {
            if (StartOpening())
                return;

            InitMultiCopy();

            dialogView.Title = ApplicationStrings.Trapping_Resource_Copy_title
                             + ApplicationStrings.jobRes_MultiCopy_title;

            dialogView.Show(false);
            CancelOpening();
        }

        public void ShowSave()
        {
            if(StartOpening())
                return;

            InitExport();

            dialogView.Title = ApplicationStrings.Trapping_Resource_Export_title;

            dialogView.Show(false);
            CancelOpening();
        }
        public void ShowLoad()
        {
            if(StartOpening())
                return;

            InitImport();

            dialogView.Title = ApplicationStrings.Trapping_Resource_Import_title;

            dialogView.Show(false);
            CancelOpening();
        }

        public void ReDisplay()
        {
            // This reloads the job resource list directly, without waiting for any dialog to
            // close.
            _trapModel.JobResourceListRefresh(true);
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
                
                // The list is refreshed before it is focused; both events are sent whatever button
                // closed the dialog.
                ServerEvent evt = new ServerEvent();
                evt.type = "JobTrapListRefresh";
                ServiceLocator.Event.DispatchEvent(evt);

                ServerEvent evt1 = new ServerEvent();
                evt1.type = "JobTrapListFocus";
                ServiceLocator.Event.DispatchEvent(evt1);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
