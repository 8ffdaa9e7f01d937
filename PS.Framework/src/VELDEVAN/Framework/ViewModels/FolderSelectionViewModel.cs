/*
 * Presents a chooser for folders only, built on FileSelectionViewModel. The list shows the
 * subfolders of the selected folder, and the chosen path is that folder plus the selected entry.
 * ReloadFiles fills FileItems asynchronously through the model's GetFolders callback, and
 * OnFileSelectionChanged and SelectedFilePath then read the resulting selection.
 * CharCodeCollection offers a character-code list chosen by the server locale.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Portability.Helper;
using System;
using System.Linq;
using System.Timers;

namespace VELDEVAN.Framework.ViewModels
{
    public class FolderSelectionViewModel : FileSelectionViewModel
    {
        /// <summary>
        /// Passes false and true in the positions where OpenFileSelectionViewModel passes its
        /// multiSelect and isTextBoxReadOnly arguments.
        /// </summary>
        public FolderSelectionViewModel(SelectableSourceType selectableType = SelectableSourceType.Both, bool enableSaveToServerFolder = false, CharCodeType SelectCharCode = CharCodeType.None, UtfBomOption bom = UtfBomOption.ALL, bool showDelimiter = false)
            : base(false, selectableType, true, enableSaveToServerFolder, SelectCharCode, bom, showDelimiter)
        {
            // A single filter entry with pattern "*" is added and then selected, so
            // SelectedFilterPattern always has a value.
            FilterItems.Add(new FilterItem(ApplicationStrings.fileSelection_fileType_folder, "*"));
            SelectedFilterPattern = FilterItems[0].Pattern;
        }

        protected override void ReloadFiles( Action<bool> completed )
        {
            FileItems.Clear();
            if (SelectedFolderItem != null)
            {
                // The model is captured so the callback checks the cancel flag of the model that
                // issued the request. On cancel the callback returns without calling completed,
                // and with no selected folder completed is not called at all.
                var model = _model;

                _model.GetFolders(SelectedFolderItem.FullName, (result, ary) =>
                {
                    if (model.IsCanceled)
                    {
                        Logger.Warn("reload folder canceled");

                        return;
                    }
                    if (result == PrintService.ServiceResult.OK)
                    {
                        if (ary.item != null)
                        {
                            // Entries are sorted by their "Name" value in ascending order, and
                            // each gets the same true flag that the open-file dialog passes for
                            // subfolder entries.
                            foreach (PrintService.PropDict d in ary.item.OrderBy(o => ((PrintService.PropDict)o).Get<string>("Name")))
                            {
                                FileItems.Add(new FileItem(SelectedFolderItem, d, true));
                            }
                        }

                        // After a successful reload the text box shows the current folder's own
                        // name.
                        SelectedFileName = SelectedFolderItem.Name;

                        if (completed != null)
                            completed(true);
                    }
                    else
                    {
                        Logger.Error("failed to get subfolder: {0}", SelectedFolderItem.FullName);

                        if (completed != null)
                            completed(false);
                    }
                });

            }
        }

        protected override void OnFileSelectionChanged()
        {
            if (SelectedFileItem != null)
            {
                SelectedFileName = SelectedFileItem.Name;
            }
            else
            {
                SelectedFileName = null;
            }
        }

        public override string SelectedFilePath
        {
            get
            {
                if (SelectedFolderItem == null)
                    return null;

                if (SelectedFileItem == null)
                {
                    return SelectedFolderItem.FullName;
                }
                // FullName and SelectedFileName are joined with no separator in between, so any
                // separator must already end FullName.
                return SelectedFolderItem.FullName + SelectedFileName;
            }
        }

        private LogCharCodeCollection _charCodeCollection;

        public LogCharCodeCollection CharCodeCollection
        {
            get
            {
                // A new collection is built on every read. The four listed locales get (true,
                // true, 2u), and every other locale, including a null ServerLocale, gets (false,
                // false, 2u).
                if (SystemConfiguration.Current.ServerLocale == "ja-JP" || SystemConfiguration.Current.ServerLocale == "ko-KR" ||
                    SystemConfiguration.Current.ServerLocale == "zh-CN" || SystemConfiguration.Current.ServerLocale == "zh-TW")
                    _charCodeCollection = new LogCharCodeCollection(true, true, 2u);
                else
                    _charCodeCollection = new LogCharCodeCollection(false, false, 2u);

                return _charCodeCollection;
            }
        }
    }
}
