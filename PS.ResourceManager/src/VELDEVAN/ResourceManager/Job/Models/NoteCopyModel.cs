/*
 * Prepares and runs copies of note job resource lists within the selected resource set. The
 * constructor derives a destination name from the chosen item and makes it unique against the note
 * model's jobRecList. Apply then copies either one list under that name, or several lists, each
 * renamed against a freshly loaded NoteListModel. Load does nothing and reports success at once.
 */
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Foundation.Resources.Messages;
using System;
using System.Collections.Generic;
using System.Linq;
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class NoteCopyModel : SettingCommonModel
    {
        private NoteItemModel _noteItem;
        private NoteModel _noteModel;
        private NoteListModel _noteList;

        private string _CopyJobRecListName_Dist = "";

        /// <summary>
        /// The setter discards assignments; the getter reads the resource set selected in the
        /// current ResourceSetInfo on every call.
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get
            {
                return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
            set { }
        }
        public string CopyJobRecListName_Src
        {
            get
            {
                return _noteModel.JobRscListSelect.JobRecListName;
            }
            set { }
        }
        public string CopyJobRecListName_Dist
        {
            get
            {
                return _CopyJobRecListName_Dist;
            }
            set
            {
                _CopyJobRecListName_Dist = value;
            }
        }

        public NoteCopyModel(NoteItemModel item, NoteModel model)
        {
            _noteItem = item;
            _noteModel = model;

            // A null item is replaced by a placeholder with an empty name, comment and date, so
            // the name formatting below still has a value.
            if (_noteItem == null)
            {
                _noteItem = new NoteItemModel(new PropDict());
                _noteItem.JobRecListName = "";
                _noteItem.JobRecListComment = "";
                _noteItem.JobRecListDateTime = "";
            }

            // The default destination is jobRes_copyName formatted with the item's name;
            // CopyRscNameCheck then changes it if that name is already taken.
            _CopyJobRecListName_Dist =
                        string.Format( ApplicationStrings.jobRes_copyName, _noteItem.JobRecListName);

            CopyRscNameCheck();
        }

        override public void Load(Action<bool> completed)
        {
            completed(true);
        }

        override public void Apply(Action<bool> completed)
        {
            // Numeric suffix for clashing names; it is reset to 1 before each source name.
            int i = 1;

            // Resource type code passed to both copy calls.
            int type = 16;
            List<string> nameSet = new List<string>();
            List<string> nameSet_Dist = new List<string>();

            foreach (NoteItemModel item in _noteModel.JobRscListSelectedItems)
            {
                nameSet.Add(item.JobRecListName);
            }

            string newName = "";

            // Fewer than two selected items, including none, take this branch and copy under the
            // single name in _CopyJobRecListName_Dist, which callers may have changed through its
            // setter.
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);
                // completed receives the copy call's own success flag.
                CopyJobResourceCall(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetName_Dist, nameSet_Dist, false, (result) =>
                    {
                        if(result)
                        {
                            completed(true);
                        }
                        else
                        {
                            completed(false);
                        }
                    });
                return;
            }
            else
            {
                // For several items, the list is loaded first so that each generated name can be
                // checked against the existing names. The load's result flag is not read, and
                // completed gets true once CopyJobResource has been called.
                _noteList = new NoteListModel(new NoteModel());
                _noteList.LoadAsync((result) =>
                {
                    foreach (string name in nameSet)
                    {
                        newName = string.Format(ApplicationStrings.jobRes_copyName, name);

                        // A clash bumps the suffix to the jobRes_copyName2 form, and the list is
                        // scanned again until a full pass finds no match.
                        bool renamed;
                        do
                        {
                            renamed = false;
                            foreach (NoteItemModel item in _noteList)
                            {
                                if (newName.Equals(item.JobRecListName))
                                {
                                    newName = string.Format(ApplicationStrings.jobRes_copyName2, name, i);
                                    renamed = true;
                                    i++;
                                }
                            }
                        } while (renamed);
                        // Destination names are added in nameSet order, so index k of each list
                        // pairs a source with its copy.
                        nameSet_Dist.Add(newName);
                        i = 1;
                    }

                    CopyJobResource(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetName_Dist, nameSet_Dist, false);

                    completed(true);
                });
                return;
            }
        }

        /// <summary>
        /// A match sets j to -1, and the loop's j++ then restarts the scan at 0, so the final name
        /// differs from every jobRecList entry. Suffixed names are built from
        /// CopyJobRecListName_Src. Example: if the list holds both the plain copy name and its
        /// suffix-1 form, the first scan gives suffix 1, the rescan matches that, and suffix 2 is
        /// kept.
        /// </summary>
        private void CopyRscNameCheck()
        {
            int i = 1;
            int nCount = _noteModel.jobRecList.Count();
            string strName = string.Empty;

            for (int j = 0; j < nCount; j++)
            {
                strName = _noteModel.jobRecList[j].JobRecListName;

                if (_CopyJobRecListName_Dist.Equals(strName))
                {
                    _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName2,
                                                CopyJobRecListName_Src, i);
                    i++;
                    j = -1;
                }
            }
        }
    }
}
