/*
 * Opens the property window for creating or editing an inspection level, and confirms and deletes
 * the levels selected in a list. ShowNew and ShowEdit place StartOpening and CancelOpening around
 * an asynchronous initialization. First the property model is initialized, then the view model is
 * initialized in "new" or "edit" mode, and only when both succeed is the window built and shown.
 * Because InitNew and InitEdit report false once a window exists, each instance builds the window
 * only once. Closing the window dispatches events that reread the job resource list and then focus
 * it.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;
using System;

using static VELDEVAN.Foundation.SystemState;
using System.Collections.Generic;
using VELDEVAN.Portability.Controls;

namespace VELDEVAN.ResourceManager.Job
{
    public class InspectionLevelEditProps : DialogFactory<InspectionLevelPropModel, InspectionLevelPropVM, InspectionLevelPropView>
    {
        /// <summary>
        /// Assigned only in createPropEditView; once it is set, InitNew and InitEdit build nothing
        /// more.
        /// </summary>
        DialogView dialogView;

        /// <summary>
        /// Item loaded by ShowEdit, and the list model whose selection ShowDelete reads and whose
        /// list ReDisplay refreshes.
        /// </summary>
        InspectionLevelItemModel _item = null;
        InspectionLevelModel _inspectionLevelModel = null;

        InspectionLevelPropModel model;
        InspectionLevelPropVM vm;
        InspectionLevelPropEditView view;

        /// <summary>
        /// Minimum window size of 200 by 200; the window opens at the larger edit size of 790 by
        /// 750.
        /// </summary>
        private const int DIALOG_HEIGHT = 200;
        private const int DIALOG_WIDTH = 200;
        private const int DIALOG_EDIT_HEIGHT = 750;
        private const int DIALOG_EDIT_WIDTH = 790;

        public InspectionLevelEditProps(InspectionLevelItemModel item, InspectionLevelModel inspectionLevel)
        {
            this._item = item;
            this._inspectionLevelModel = inspectionLevel;
        }

        public override void ShowDialog()
        {
            this.StartOpening();
        }

        /// <summary>
        /// Builds the model, view model and window only once. When a window already exists,
        /// completed is called with false.
        /// </summary>
        private void InitNew(Action<bool> completed)
        {
            if (this.dialogView == null)
            {
                this.model = new InspectionLevelPropModel(this._inspectionLevelModel);
                this.model.InitializeNewItem((res) =>
                {
                    if (!res)
                    {
                        completed(false);
                        return;
                    }
                    this.vm = new InspectionLevelPropVM(model);
                    // The window is built only when the view model also accepts "new" mode; a
                    // false result from either step reaches completed as false.
                    if (this.vm.Initlize("new"))
                    {
                        this.createPropEditView(this.vm);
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
        }

        /// <summary>
        /// Works like InitNew, except that the model loads _item and the view model runs in "edit"
        /// mode. completed gets true only when no window existed, the item loaded, and the view
        /// model initialized.
        /// </summary>
        private void InitEdit(Action<bool> completed)
        {
            if (this.dialogView == null)
            {
                this.model = new InspectionLevelPropModel(this._inspectionLevelModel);
                this.model.InitializeEditItem(this._item, (res) =>
                {
                    if (res)
                    {
                        this.vm = new InspectionLevelPropVM(model);
                        if (this.vm.Initlize("edit"))
                        {
                            this.createPropEditView(this.vm);
                            completed(true);
                        }
                        else
                        {
                            completed(false);
                        }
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
        }

        /// <summary>
        /// Builds the window around the given view model, sizes it and subscribes dialog_Closed;
        /// setting dialogView is what stops later InitNew and InitEdit calls from building again.
        /// </summary>
        private void createPropEditView(InspectionLevelPropVM vm)
        {
            this.view = new InspectionLevelPropEditView();

            this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.All);
            this.dialogView.DialogContent = this.view;
            this.dialogView.DataContext = vm;
            this.dialogView.Height = DIALOG_EDIT_HEIGHT;
            this.dialogView.Width = DIALOG_EDIT_WIDTH;
            this.dialogView.MinHeight = DIALOG_HEIGHT;
            this.dialogView.MinWidth = DIALOG_WIDTH;

            this.dialogView.Closed += this.dialog_Closed;
        }

        public void ShowNew()
        {
            if (this.StartOpening())
            {
                return;
            }
            // CancelOpening runs in the callback whether or not the window was shown, so the guard
            // stays held through the whole asynchronous initialization.
            this.InitNew((res) =>
            {
                if (res)
                {
                    this.dialogView.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.InspectionLevel_Resource_New_title;
                    this.dialogView.Show();
                }
                this.CancelOpening();
            });
        }

        public void ShowEdit()
        {
            if (this.StartOpening())
            {
                return;
            }
            this.InitEdit((res) =>
            {
                if (res)
                {
                    this.dialogView.DisableContentExecute(this.dialogView.DialogContent, "InspectionLevelPropView");
                    // Without the InspectionLevelView_Edit authority the window gets the reference
                    // title instead of the edit title.
                    if (LogonState.HasAuthority("InspectionLevelView_Edit") == false)
                    {
                        this.dialogView.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.InspectionLevel_Resource_Reference_title;
                    }
                    else
                    {
                        this.dialogView.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.InspectionLevel_Resource_Edit_title;
                    }
                    this.dialogView.Show();
                }
                this.CancelOpening();
            });
        }

        public void ShowDelete()
        {
            if (this.StartOpening())
            {
                return;
            }

            // list all delete
            int delSelCnt = this._inspectionLevelModel.JobRscListSelectedItems.Count;
            // With no selected items, nothing is asked or deleted and only the guard is released.
            if (delSelCnt > 0)
            {

                // Names are collected first, so the confirmation text and the delete call both use
                // the same captured list.
                List<string> names = new List<string>();
                foreach (InspectionLevelItemModel item in this._inspectionLevelModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }

                // Deletion happens only when the answer is Yes; any other answer leaves the list
                // unchanged.
                AsyncMessage.ShowWarningMessageForMultiSelection((s, e) =>
                {
                    // list all delete
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        this._inspectionLevelModel.DeleteJobResourceList(23, names);
                    }
                }, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, delSelCnt, 12, 8);

            }

            // The guard is released here in every case, with or without selected items.
            this.CancelOpening();
        }

        /// <summary>
        /// Clears orgSelItem before the list model rereads its list.
        /// </summary>
        public void ReDisplay()
        {
            this._inspectionLevelModel.orgSelItem = null;
            this._inspectionLevelModel.JobResourceListRefresh();
        }

        /// <summary>
        /// Refresh is dispatched before focus; an exception is logged at debug level with only its
        /// stack trace and is not rethrown.
        /// </summary>
        private void dialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs eventArgs = new ServerEventArgs(true);
                eventArgs.ArgsAdd("result", this.dialogView.DialogResult == true);
                eventArgs.ArgsAdd("modified", true);
                // Job properties resource list all reread.
                ServerEvent se = new ServerEvent();
                se.type = "JobResourceListRefresh";
                ServiceLocator.Event.DispatchEvent(se);
                ServerEvent sf = new ServerEvent();
                sf.type = "JobResourceListFocus";
                ServiceLocator.Event.DispatchEvent(sf);
            }
            catch (Exception ex)
            {
                Foundation.Logger.Debug(ex.StackTrace);

            }
        }
    }
}
