/*
 * Drives an open-file dialog. The filter string becomes FilterItems, and ReloadFiles lists the
 * selected folder's files and then its subfolders through chained asynchronous model callbacks.
 * For a network source the matching root share is connected first; otherwise listing starts at
 * once. Each callback checks the cancel flag of the captured model before touching FileItems.
 * Completed reports true or false on most paths, but not when no folder is selected or when a
 * reply is dropped over a Path mismatch. The selection is turned into a display name and a path.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using System;
using System.Linq;
using System.Text;

namespace VELDEVAN.Framework.ViewModels
{
    public class OpenFileSelectionViewModel : FileSelectionViewModel
    {
        /// <summary>
        /// Passed as the last argument of each GetFiles call; it stays null unless the constructor
        /// received a FilterAction.
        /// </summary>
        public Func<string, bool> ResultFilterAction;

        public OpenFileSelectionViewModel(string filter, bool multiSelect = false, SelectableSourceType selectableType = SelectableSourceType.Both, bool isTextBoxReadOnly = true, CharCodeType showCharCodeSelect = CharCodeType.None, UtfBomOption bom = UtfBomOption.ALL, Func<string, bool> FilterAction = null, bool showDelimiter = false)
            : base(multiSelect, selectableType, isTextBoxReadOnly, false, showCharCodeSelect, bom, showDelimiter)
        {
            // The filter alternates description and pattern, split on '|'. Example:
            // "Text|*.txt|All|*.*" gives two items, (Text, *.txt) and (All, *.*). An odd token
            // count, including an empty string, makes tokens[i + 1] throw
            // IndexOutOfRangeException. The first pair becomes the selected pattern.
            var tokens = filter.Split('|');
            for (int i = 0; i < tokens.Length; i += 2)
            {
                FilterItems.Add(new FilterItem(tokens[i], tokens[i + 1]));
            }
            SelectedFilterPattern = FilterItems[0].Pattern;

            if (FilterAction != null)
            {
                ResultFilterAction = FilterAction;
            }
        }

        protected override void ReloadFiles(Action<bool> completed)
        {
            // FileItems is cleared synchronously, before any request is made. With no selected
            // folder the list stays empty and completed is not called.
            FileItems.Clear();
            if (SelectedFolderItem != null)
            {
                // For a network source the root share is connected before listing; the other
                // branch runs the same listing without that step.
                if (FileSelectionSourceType.Network == this.SourceType)
                {
                    //do connect network folder
                    var model = _model as NetworkFileSelectionModel;
                    // The root is the first entry in FolderItems whose Name is a case-insensitive
                    // prefix of the selected folder's full name. If there is none, the reload
                    // fails at once.
                    var c = FolderItems.Where(x => SelectedFolderItem.FullName.StartsWith(x.Name, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
                    if (c == null)
                    {
                        Logger.Error("root folder not found: {0}", SelectedFolderItem.FullName);

                        if (completed != null)
                            completed(false);

                        return;
                    }

                    // The connect result resC is not inspected; only the cancel flag decides
                    // whether listing continues.
                    model.ConnectNetworkFolder(c.DisplayName, new Action<PrintService.ServiceResult>((resC) =>
                    {
                        // Cancellation is checked again in every callback of the chain, and each
                        // cancel reports false to completed.
                        if (model.IsCanceled)
                        {
                            Logger.Warn("reload file canceled");

                            if (completed != null)
                                completed(false);

                            return;
                        }

                        _model.GetFiles(SelectedFolderItem.FullName, SelectedFilterPattern, (result, ary) =>
                        {
                            if (model.IsCanceled)
                            {
                                Logger.Warn("reload file canceled");

                                if (completed != null)
                                    completed(false);

                                return;
                            }
                            // A failed file listing ends the chain with false, and subfolders are
                            // then not requested.
                            if (result == PrintService.ServiceResult.OK)
                            {
                                if (ary.item != null)
                                {
                                    foreach (PrintService.PropDict d in ary.item.OrderBy(o => ((PrintService.PropDict)o).Get<string>("Name")))
                                    {
                                        //fix issue  customer error // when back in subfolder,打印终端框server目录没法选择子目录
                                        if (d.Contains("Path") && !SelectedFolderItem.FullName.Equals(d.Get<string>("Path")))
                                        {
                                            // An entry whose Path differs from the folder selected
                                            // now means the reply does not match the current
                                            // selection. The whole callback is abandoned: entries
                                            // added so far stay, the folder listing is skipped and
                                            // completed is never called.
                                            return;
                                        }
                                        FileItems.Add(new FileItem(SelectedFolderItem, d, false));
                                    }
                                }

                                // Subfolders are requested only after the files have been added,
                                // so they can be placed in front of them.
                                _model.GetFolders(SelectedFolderItem.FullName, new Action<PrintService.ServiceResult, PrintService.PropArray>((result2, ary2) =>
                                {
                                    // On IsFenviroTouch no folders are listed, and this check comes
                                    // before the cancel check.
                                    if (SystemConfiguration.Current.IsFenviroTouch)
                                    {
                                        if (completed != null)
                                            completed(true);
                                        return;
                                    }
                                    if (model.IsCanceled)
                                    {
                                        Logger.Warn("reload folder canceled");

                                        if (completed != null)
                                            completed(false);

                                        return;
                                    }

                                    // A failed folder listing reports false even though the files
                                    // are already in FileItems.
                                    if (result2 == PrintService.ServiceResult.OK)
                                    {
                                        if (ary2.item != null)
                                        {
                                            // Sorting in descending order and inserting each
                                            // folder at index 0 puts the folders in ascending
                                            // order ahead of the files. Example: folders B, A, C
                                            // are taken as C, B, A, and inserting each at the
                                            // front leaves A, B, C, then the files.
                                            foreach (PrintService.PropDict d in ary2.item.OrderByDescending(o => ((PrintService.PropDict)o).Get<string>("Name")))
                                            {
                                                FileItems.Insert(0, new FileItem(SelectedFolderItem, d, true));
                                            }
                                        }

                                        if (completed != null)
                                            completed(true);
                                    }
                                    else
                                    {
                                        Logger.Error("failed to get subfolder: {0}", SelectedFolderItem.FullName);

                                        if (completed != null)
                                            completed(false);
                                    }
                                }));
                            }
                            else
                            {
                                Logger.Error("failed to get flies: {0}", SelectedFolderItem.FullName);

                                if (completed != null)
                                    completed(false);
                            }
                        },ResultFilterAction);
                    }));
                }
                else
                {
                    // Any source other than network lists directly, with the same steps as the
                    // network branch: files sorted by Name, Path-mismatched replies dropped, then
                    // subfolders prepended.
                    var model = _model;
                    _model.GetFiles(SelectedFolderItem.FullName, SelectedFilterPattern, (result, ary) =>
                    {
                        if (model.IsCanceled)
                        {
                            Logger.Warn("reload file canceled");

                            if (completed != null)
                                completed(false);

                            return;
                        }
                        if (result == PrintService.ServiceResult.OK)
                        {
                            if (ary.item != null)
                            {
                                foreach (PrintService.PropDict d in ary.item.OrderBy(o => ((PrintService.PropDict)o).Get<string>("Name")))
                                {
                                    //fix issue  customer error // when back in subfolder,打印终端框server目录没法选择子目录
                                    if (d.Contains("Path") && !SelectedFolderItem.FullName.Equals(d.Get<string>("Path")))
                                    {
                                        // Same Path check as in the network branch; returning here
                                        // skips GetFolders and completed.
                                        return;
                                    }

                                    FileItems.Add(new FileItem(SelectedFolderItem, d, false));
                                }
                            }

                            _model.GetFolders(SelectedFolderItem.FullName, new Action<PrintService.ServiceResult, PrintService.PropArray>((result2, ary2) =>
                            {
                                if (SystemConfiguration.Current.IsFenviroTouch)
                                {
                                    if (completed != null)
                                        completed(true);
                                    return;
                                }
                                if (model.IsCanceled)
                                {
                                    Logger.Warn("reload folder canceled");

                                    if (completed != null)
                                        completed(false);

                                    return;
                                }

                                if (result2 == PrintService.ServiceResult.OK)
                                {
                                    if (ary2.item != null)
                                    {
                                        foreach (PrintService.PropDict d in ary2.item.OrderByDescending(o => ((PrintService.PropDict)o).Get<string>("Name")))
                                        {
                                            FileItems.Insert(0, new FileItem(SelectedFolderItem, d, true));
                                        }
                                    }

                                    if (completed != null)
                                        completed(true);
                                }
                                else
                                {
                                    Logger.Error("failed to get subfolder: {0}", SelectedFolderItem.FullName);

                                    if (completed != null)
                                        completed(false);
                                }
                            }));
                        }
                        else
                        {
                            Logger.Error("failed to get files: {0}", SelectedFolderItem.FullName);

                            if (completed != null)
                                completed(false);
                        }

                    },ResultFilterAction);
                }
            }
        }

        /// <summary>
        /// Builds the text-box name from SelectedFileItems, not from SelectedFileItem.
        /// </summary>
        protected override void OnFileSelectionChanged()
        {
            // In multi-select mode, two or more picks are shown as quoted names separated by
            // spaces. Example: a.txt and b.txt give "a.txt" "b.txt".
            if (MultiSelect && (SelectedFileItems != null && SelectedFileItems.Count >= 2))
            {
                var sb = new StringBuilder();
                foreach (FileItem each in SelectedFileItems)
                {
                    if (sb.Length > 0)
                        sb.Append(" ");
                    sb.AppendFormat("\"{0}\"", each.Name);
                }
                SelectedFileName = sb.ToString();
            }
            else if (SelectedFileItems != null && SelectedFileItems.Count == 1)
            {
                // A single pick shows its bare name. No selection, or several picks while
                // MultiSelect is off, gives an empty string.
                SelectedFileName = ((FileItem)SelectedFileItems[0]).Name;
            }
            else
            {
                SelectedFileName = string.Empty;
            }
        }

        public override string SelectedFilePath
        {
            get
            {
                if (SelectedFolderItem == null)
                    return null;

                if (SelectedFileItem == null)
                    return null;

                // The folder's FullName and SelectedFileName are joined with no separator. With
                // several files selected, SelectedFileName holds the quoted list, which is
                // appended as it is. A null SelectedFileItem gives null even when a folder is
                // selected.
                return SelectedFolderItem.FullName + SelectedFileName;
            }
        }
    }
}
