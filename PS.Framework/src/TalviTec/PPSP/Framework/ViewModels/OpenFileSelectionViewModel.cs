/*
 * Drives a file-open dialog. The constructor turns a pipe-separated filter string into filter
 * entries. Reloading fills the list with the current folder's files that match the selected
 * pattern, then puts its subfolders ahead of them. For network sources the folder's root is
 * connected first, which gives a chain of three asynchronous calls; each step checks cancellation
 * and reports through the completed callback. Selection changes update the name box, quoting each
 * name when several files are picked, and the path joins the folder with that name.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.PrintService;
using System;
using System.Linq;
using System.Text;

namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// View model for file open
    /// </summary>
    public class OpenFileSelectionViewModel : FileSelectionViewModel
    {
        /// <summary>
        /// File list filter function
        /// </summary>
        public Func<string, bool> ResultFilterAction;

        /// <summary>
        /// Saving to a server folder is fixed off here; the character-code choice and byte-order
        /// option go straight to the base.
        /// </summary>
        public OpenFileSelectionViewModel(string filter, bool multiSelect = false,
            SelectableSourceType selectableType = SelectableSourceType.Both, bool isTextBoxReadOnly = false,
            CharCodeType showCharCodeSelect = CharCodeType.None,
            UtfBomOption bom = UtfBomOption.ALL,
            Func<string, bool> FilterAction = null
            )
            :
            base(multiSelect, selectableType, isTextBoxReadOnly, false, showCharCodeSelect, bom)
        {
            // The filter string alternates labels and patterns, e.g. "Text|*.txt|All|*.*" splits
            // into four words giving the entries (Text, *.txt) and (All, *.*). The loop steps by
            // two to take each pair, and the first pair's pattern becomes the initial selection.
            string[] words = filter.Split('|');
            for (int i = 0; i < words.Length; i += 2)
                FilterItems.Add(new FilterItem(words[i], words[i + 1]));
            SelectedFilterPattern = FilterItems[0].Pattern;

            // ResultFilterAction stays null unless a function is supplied, and it is handed as the
            // last argument to every GetFiles call below.
            if (FilterAction != null) ResultFilterAction = FilterAction;
        }

        protected override void ReloadFiles(Action<bool> completed)
        {
            // The list is cleared at once, so it stays empty while the asynchronous calls run and
            // when no folder is selected.
            FileItems.Clear();

            if (SelectedFolderItem != null)
            {
                // Network sources take the connect-first path; every other source type lists
                // directly.
                if (FileSelectionSourceType.Network == SourceType)
                {
					// The network branch needs the connection and cancellation members of
					// NetworkFileSelectionModel, so the model is cast to that type.
					var nmodel = _model as NetworkFileSelectionModel;

                    // The root is the first top-level folder item whose Name is a case-insensitive
                    // prefix of the selected folder's full path, e.g. a root named "Share" matches
                    // "share/docs/".
                    var root = FolderItems.Where(x => SelectedFolderItem.FullName.StartsWith(x.Name, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();

                    // Without a matching root there is nothing to connect to, so the reload
                    // reports false before any service call.
                    if (root == null)   // Not Found
                    {
                        Foundation.Logger.Error("root folder not found: {0}", SelectedFolderItem.FullName);
                        if (completed != null) completed(false);
                        return;
                    }
                    

                    // The connection is keyed by the root's DisplayName, not its Name. Listing
                    // starts inside this callback, so files are requested only after the connect
                    // call has answered.
                    nmodel.ConnectNetworkFolder(root.DisplayName, connectRes =>
                    {
                        // Cancellation is checked again in every callback, because each step runs
                        // after an asynchronous wait during which it can be set; each canceled
                        // step reports false.
                        if (nmodel.IsCanceled)
                        {
                            Foundation.Logger.Warn("reload file canceled");
                            if (completed != null) completed(false);
                            return;
                        }

                        // Files are requested first, with the selected pattern. Folders are
                        // fetched only after the files succeed, so a failed file listing skips the
                        // folder call.
                        _model.GetFiles(SelectedFolderItem.FullName, SelectedFilterPattern, (result, ary) =>
                        {
                            if (nmodel.IsCanceled)
                            {
                                Foundation.Logger.Warn("reload file canceled");
                                if (completed != null) completed(false);
                                return;
                            }

                            if (result == ServiceResult.Succeed)
                            {
                                if (ary.item != null)
                                {
                                    // Files are appended in ascending Name order with the folder
                                    // flag false.
                                    foreach (PropDict pd in ((object[])ary.item).OrderBy(d => ((PropDict)d).Get<string>("Name")))
                                        FileItems.Add(new FileItem(SelectedFolderItem, pd, false));
                                }

                                // Folders are inserted one by one at index 0 in descending Name
                                // order, which leaves them ascending ahead of all files: B then A
                                // inserted gives A, B, followed by the files.
                                _model.GetFolders(SelectedFolderItem.FullName, (result2, ary2) =>
                                    {
                                        if (nmodel.IsCanceled)
                                        {
                                            Foundation.Logger.Warn("reload folder canceled");
                                            if (completed != null) completed(false);
                                            return;
                                        }

                                        if (result2 == ServiceResult.Succeed)
                                        {
                                            if (ary2.item != null)
                                            {
                                                foreach (PropDict pd in ((object[])ary2.item).OrderByDescending(d => ((PropDict)d).Get<string>("Name")))
                                                    FileItems.Insert(0, new FileItem(SelectedFolderItem, pd, true));
                                            }

                                            // completed(true) fires only once both listings have
                                            // succeeded.
                                            if (completed != null) completed(true);
                                        }
                                        else
                                        {
                                            Foundation.Logger.Error("failed to get subfolder: {0}", SelectedFolderItem.FullName);
                                            if (completed != null) completed(false);
                                        }
                                    });
                            }
                            else
                            {
                                // A failed file listing logs the folder path and reports false.
                                Foundation.Logger.Error("failed to get flies: {0}", SelectedFolderItem.FullName);
                                if (completed != null) completed(false);
                            }
                        }, ResultFilterAction);
                    });
                }
                else
                {
                    // This branch mirrors the network one without the connect step; fmodel
                    // captures the model so the callbacks check cancellation on the model that
                    // issued the requests.
                    var fmodel = _model;

                    _model.GetFiles(SelectedFolderItem.FullName, SelectedFilterPattern, (result, ary) =>
                    {
                        if (fmodel.IsCanceled)
                        {
                            Foundation.Logger.Warn("reload file canceled");
                            if (completed != null) completed(false);
                            return; 
                        }

                        if (result == ServiceResult.Succeed)
                        {
                            if (ary.item != null)
                            {
                                foreach (PropDict pd in ((object[])ary.item).OrderBy(d => ((PropDict)d).Get<string>("Name")))
                                    FileItems.Add(new FileItem(SelectedFolderItem, pd, false));
                            }

                            _model.GetFolders(SelectedFolderItem.FullName, (result2, ary2) =>
                            {
                                if (fmodel.IsCanceled)
                                {
                                    Foundation.Logger.Warn("reload folder canceled");
                                    if (completed != null) completed(false);
                                    return;
                                }

                                if (result2 == ServiceResult.Succeed)
                                {
                                    if (ary2.item != null)
                                    {
                                        foreach (PropDict pd in ((object[])ary2.item).OrderByDescending(d => ((PropDict)d).Get<string>("Name")))
                                            FileItems.Insert(0, new FileItem(SelectedFolderItem, pd, true));
                                    }

                                    if (completed != null) completed(true);
                                }
                                else
                                {
                                    Foundation.Logger.Error("failed to get subfolder: {0}", SelectedFolderItem.FullName);
                                    if (completed != null) completed(false);
                                }
                            });
                        }
                        else
                        {
                            Foundation.Logger.Error("failed to get files: {0}", SelectedFolderItem.FullName);
                            if (completed != null) completed(false);
                        }
                    }, ResultFilterAction);
                }
            }
        }

        protected override void OnFileSelectionChanged()
        {
            // With multi-select on and two or more files chosen, the names are joined as quoted
            // words, e.g. a.txt and b.txt give the text "a.txt" "b.txt".
            if (MultiSelect && SelectedFileItems != null && SelectedFileItems.Count >= 2)
            {
                StringBuilder sb = new StringBuilder();

                foreach (FileItem item in SelectedFileItems)
                {
                    // A space goes before every name except the first.
                    if (sb.Length > 0) sb.Append(" ");
                    sb.AppendFormat("\"{0}\"", item.Name);
                }

                SelectedFileName = sb.ToString();
            }
            else if (SelectedFileItems != null && SelectedFileItems.Count == 1)
            {
                // A single selected item shows its bare name. With nothing selected, the name box
                // keeps its previous text.
                SelectedFileName = ((FileItem)SelectedFileItems[0]).Name;
            }
        }

        public override string SelectedFilePath
        {
            get
            {
                // Unlike the folder dialog, a missing file selection gives null, so a path exists
                // only once a file is chosen. The folder's full name and the name box text are
                // joined with no separator, and with several files the name box holds the quoted
                // list.
                if (SelectedFolderItem == null) return null;
                else if (SelectedFileItem == null) return null;
                return SelectedFolderItem.FullName + SelectedFileName;
            }
        }
    }
}
