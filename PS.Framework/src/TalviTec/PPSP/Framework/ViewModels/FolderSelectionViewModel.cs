/*
 * Lets a user pick a folder rather than a file. Reloading asks the model for the subfolders of the
 * current folder and shows them, sorted by name, as folder entries. The name box follows the
 * selected entry. The resulting path is the current folder plus that name, or the current folder
 * itself when no entry is selected.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using System;
using System.Linq;

namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// View model for folder selection
    /// </summary>
    public class FolderSelectionViewModel : FileSelectionViewModel
    {
        /// <summary>
        /// Judging by the argument order the open-file view model uses for the same base
        /// constructor, this sets single selection and a read-only text box; saving to a server
        /// folder stays off unless requested.
        /// </summary>
        public FolderSelectionViewModel(SelectableSourceType selectableType = SelectableSourceType.Both, bool enableSaveToServerFolder = false)
            : base(false, selectableType, true, enableSaveToServerFolder)
        {
            // A single catch-all "*" entry is added and made current, so index 0 is valid and only
            // one filter item exists in this dialog.
            FilterItems.Add(new FilterItem(ApplicationStrings.fileSelection_fileType_folder, "*"));
            SelectedFilterPattern = FilterItems[0].Pattern;
        }

        protected override void ReloadFiles(Action<bool> completed)
        {
            // The list is cleared at once, so it stays empty while the request is pending and when
            // no folder is selected.
            FileItems.Clear();
            if (SelectedFolderItem != null)
            {
                // The model is captured before the asynchronous call, so the callback checks
                // cancellation on the model that issued the request rather than on whatever _model
                // holds when the answer arrives.
                IFileSelectionModel fmodel = _model;
                _model.GetFolders(SelectedFolderItem.FullName, (result, ary) =>
                {
                    // A canceled request returns without filling the list and without calling
                    // completed.
                    if (fmodel.IsCanceled)
                    {
                        Foundation.Logger.Warn("reload folder canceled");
                        return;
                    }

                    if (result == ServiceResult.Succeed)
                    {
                        if (ary.item != null)
                        {
                            // The result is an object array of property dictionaries; entries are
                            // ordered by their "Name" value and added with the folder flag true.
                            foreach (PropDict pd in ((object[])ary.item).OrderBy(d => ((PropDict)d).Get<string>("Name")))
                                FileItems.Add(new FileItem(SelectedFolderItem, pd, true));
                        }

                        // After a successful load the name box shows the current folder's own
                        // name, so confirming without picking a subfolder refers to the folder
                        // itself.
                        SelectedFileName = SelectedFolderItem.Name;
                        if (completed != null) completed(true);
                    }
                    else
                    {
                        Foundation.Logger.Error("failed to get subfolder: {0}", SelectedFolderItem.FullName);
                        if (completed != null) completed(false);
                    }
                });
            }
        }

        protected override void OnFileSelectionChanged()
        {
            if (SelectedFileItem != null)
                SelectedFileName = SelectedFileItem.Name;
            else
                SelectedFileName = null;
        }
        
        public override string SelectedFilePath
        {
            get
            {
                // With no folder there is no path, and with no subfolder selected the current
                // folder's full name is the answer. Otherwise the name box text is appended
                // directly with no separator, e.g. "a/b/" and "c" give "a/b/c".
                if (SelectedFolderItem == null) return null;
                else if (SelectedFileItem == null) return SelectedFolderItem.FullName;
                return SelectedFolderItem.FullName + SelectedFileName;
            }
        }
    }
}
