/*
 * Keeps the list of job resource notes for one resource set. LoadAsync takes the set from the
 * NoteModel or from the current resource set list, asks the print service for its job resources
 * and rebuilds the list from the reply. It then numbers the items and raises a refresh event.
 * JobRecNoteItem holds a single note next to the list, and CompareSort orders items by name in the
 * direction _nSort sets.
 */
#region

using System;
using System.Linq;
using System.Collections.Generic;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;

#endregion

namespace VELDEVAN.ResourceManager.Job.Models
{
	public class NoteListModel : ListModel<NoteItemModel>
	{
        /// <summary>
        /// Decides which resource set LoadAsync reads; when it is null, LoadAsync reports false.
        /// </summary>
        private NoteModel _model;
        private NoteItemModel _JobRecNoteItem;
        /// <summary>
        /// Sort direction for CompareSort: 1 sorts names ascending, and any other value sorts them
        /// descending.
        /// </summary>
        private int _nSort = 1;

        public NoteListModel(NoteModel model)
        {
            _model = model;
            // Starts from a note built from an empty dictionary, so its flags are false until the
            // note is replaced.
            _JobRecNoteItem = new NoteItemModel(new PropDict());
        }

        public NoteItemModel JobRecNoteItem
        {
            get { return _JobRecNoteItem; }
            set { _JobRecNoteItem = value; }
        }

        /// <summary>
        /// Loads the job resources of the chosen set from the print service. On a device that is
        /// not cut-sheet nothing is loaded and true is reported; with no model, or no resource set
        /// chosen, false is reported; a null callback loads nothing.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            // Checked first, and DeviceInfo.Items needs at least one entry. On a device that is
            // not cut-sheet, the list is left as it is.
            if (DeviceInfo.Items[0].IsCutSheet == false)
            { if (completed != null) completed(true); return; }

            if (completed == null) { return; }

            string selSet = "";

            if (_model != null)
            {
                // In job property mode the set comes from the model; otherwise it is the set
                // selected in the current resource set list.
                if (_model.IsJobProp == true)
                {
                    selSet = _model.JobPropResourceSet;
                }
                else
                {
                    selSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                }
                //ジョブリソースセット情報取得する
                if (selSet != "")
                {
                    int nOpt = 0;
                    nOpt = 16;		//種別指定	ジョブリソース
                    ServiceLocator.Job.GetJobResourceList(nOpt, selSet,
                        (result, bRes, nDetail) =>
                        {
                            // On a failed call the error message is shown and the list keeps its
                            // previous contents.
                            if (!bRes)
                            {
                                //通信エラー
                                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                completed(false);
                                return;
                            }

                            if (result.Length > 0)
                            {
                                // Select is lazy, so each NoteItemModel is built while the foreach
                                // below runs, after Clear has emptied the list.
                                IEnumerable<NoteItemModel> items = result.item.Select(x => new NoteItemModel((PropDict)x));
                                this.Clear();
                                // Numbering restarts at 1 on every load: a reply with three
                                // entries gives JobRecListId 1, 2 and 3 in reply order.
                                int nLine = 1;

                                foreach(NoteItemModel item in items)
                                {
                                    item.JobRecListId = nLine;
                                    this.Add(item);
                                    nLine++;
                                }
                            }
                            else
                            {
                                this.Clear();
                            }

                            // Raised for both empty and non-empty replies, after the list is
                            // rebuilt, so listeners read the new count.
                            ServerEvent se = new ServerEvent
                            {
                                type = "JobResourceListCountRefresh"
                            };
                            ServiceLocator.Event.DispatchEvent(se);

                            if (completed != null) completed(true);
                        }
                     );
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
        }

        /// <summary>
        /// Nulls sort before names when _nSort is 1 and after them otherwise, and two nulls compare
        /// equal. Names are compared with string.CompareTo, which uses the current culture. For any
        /// other _nSort the operands are swapped, so "A" against "B" gives a positive result and B
        /// sorts first.
        /// </summary>
        private int CompareSort(NoteItemModel x, NoteItemModel y)
        {
            int nRet = 0;
            if (x == null)
            {
                if (y == null)
                {
                    nRet = 0;
                }
                else if (_nSort == 1)
                {
                    nRet = -1;
                }
                else
                {
                    nRet = 1;
                }
            }
            else if (y == null)
            {
                if (_nSort == 1)
                {
                    nRet = 1;
                }
                else
                {
                    nRet = -1;
                }
            }
            else if (_nSort == 1)
            {
                nRet = x.JobRecListName.CompareTo(y.JobRecListName);
            }
            else
            {
                nRet = y.JobRecListName.CompareTo(x.JobRecListName);
            }

            return nRet;
        }
    }
}
