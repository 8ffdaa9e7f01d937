/*
 * Touch-layout counterpart of the registration-mark actions: each action creates its own factory,
 * sets the title and calls ShowDialog. There is no StartOpening guard and no dialog kept between
 * calls. Delete uses the same multi-selection confirmation and deletes only on Yes. Export and
 * import choose the Fenviro factories when SystemConfiguration.Current.IsFenviroTouch is set. The
 * class holds only the item and the list model passed to its constructor.
 */
using System.Collections.Generic;

using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job
{
    /// <summary>
    /// Keeps only the item and list model; every window comes from a factory created per call.
    /// </summary>
    public class UserRegistmarkTouchProps
    {
        private UserRegistmarkItemModel _item;
        private UserRegistmarkModel _regmarkModel;

        public UserRegistmarkTouchProps(UserRegistmarkItemModel item, UserRegistmarkModel regmark)
        {
            this._item = item;
            this._regmarkModel = regmark;
        }

        // Create a child window that is a property of an existing registered resource
        private void Init(string strTitle)
        {
            // A new factory on each call, so nothing here stops a second window opening while one
            // is still showing.
            UserRegistmark.UserRegistmarkTouchSettingFactory factory = new UserRegistmark.UserRegistmarkTouchSettingFactory(this._item, this._regmarkModel);
            factory.Title = strTitle;
            factory.ShowDialog();
        }

        // Create a child window for editing existing registered resources
        private void InitEdit(string strTitle)
        {
            UserRegistmark.UserRegistmarkTouchEditFactory factory = new UserRegistmark.UserRegistmarkTouchEditFactory(this._item, this._regmarkModel);
            factory.Title = strTitle;
            factory.ShowDialog();
        }

        // Create a child window for copying existing registered resources
        private void InitCopy(string strTitle)
        {
            UserRegistmark.UserRegistmarkTouchCopyFactory factory = new UserRegistmark.UserRegistmarkTouchCopyFactory(this._item, this._regmarkModel);
            factory.Title = strTitle;
            factory.ShowDialog();
        }

        // Create a child window for resource export
        private void InitExport(string strTitle)
        {
            // Names of the selected items in selection order; an empty selection still opens
            // export with an empty list.
            int count = _regmarkModel.JobRscListSelectedItems.Count;
            List<string> exportNamesList = new List<string>();
            if (count > 0)
            {
                foreach (UserRegistmarkItemModel item in _regmarkModel.JobRscListSelectedItems)
                {
                    exportNamesList.Add(item.JobRecListName);
                }
            }

            // The Fenviro touch layout uses its own export factory; both take the same arguments,
            // including kind 5.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                JobResTouchExportFactory_Fenviro factory = new JobResTouchExportFactory_Fenviro(5, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, exportNamesList, _regmarkModel.JobRecListComment);
                factory.Title = strTitle;
                factory.ShowDialog();
            }
            else
            {
                JobResTouchExportFactory factory = new JobResTouchExportFactory(5, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, exportNamesList, _regmarkModel.JobRecListComment);
                factory.Title = strTitle;
                factory.ShowDialog();
            }
        }

        // Create a child window for resource importing
        private void InitImport(string strTitle)
        {
            // As with export, the Fenviro touch layout gets its own import factory with the same
            // arguments.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                JobResTouchImportFactory_Fenviro factory = new JobResTouchImportFactory_Fenviro(5, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                factory.Title = strTitle;
                factory.ShowDialog();
            }
            else
            {
                JobResTouchImportFactory factory = new JobResTouchImportFactory(5, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                factory.Title = strTitle;
                factory.ShowDialog();
            }
        }

        public void ShowNew()
        {
            Init(ApplicationStrings.TouchUI_UserRegistmark_Resource_New_title);
        }

        public void ShowEdit()
        {
            string strTitle = "";
            // Without the "UserRegistmarkView_Edit" authority the window is titled as a reference
            // instead of an edit.
            if (VELDEVAN.Foundation.SystemState.LogonState.HasAuthority("UserRegistmarkView_Edit") == false)
            {
                strTitle = ApplicationStrings.TouchUI_UserRegistmark_Resource_Reference_title;
            }
            else
            {
                strTitle = ApplicationStrings.TouchUI_UserRegistmark_Resource_Edit_title;
            }

            InitEdit(strTitle);
        }
        public void ShowDelete()
        {
            // With nothing selected this does nothing.
            int count = _regmarkModel.JobRscListSelectedItems.Count;
            if (count > 0)
            {
                System.Collections.Generic.List<string> delNamesList = new System.Collections.Generic.List<string>();
                foreach (UserRegistmarkItemModel item in _regmarkModel.JobRscListSelectedItems)
                {
                    delNamesList.Add(item.JobRecListName);
                }

                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    // Unlike the mouse layout, any answer other than Yes leaves the list button
                    // states as they were.
                    if (e.result == AsyncMessageResult.YesButton)
                    {
                        _regmarkModel.DeleteJobResourceList(5, delNamesList);
                    }
                }, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", delNamesList, count, 12, 8);
            }
        }

        public void ShowCopy()
        {
            InitCopy(ApplicationStrings.TouchUI_UserRegistmark_Resource_Copy_title);
        }

        public void ShowSave()
        {
            InitExport(ApplicationStrings.TouchUI_UserRegistmark_Resource_Export_title);
        }

        public void ShowLoad()
        {
            InitImport(ApplicationStrings.TouchUI_UserRegistmark_Resource_Import_title);
        }

        public void ReDisplay()
        {
            // Refreshes the list without clearing orgSelItem.
            _regmarkModel.JobResourceListRefresh(null);
        }
    }
}
