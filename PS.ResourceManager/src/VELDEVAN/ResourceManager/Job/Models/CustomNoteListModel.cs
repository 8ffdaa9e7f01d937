/*
 * Fetches the custom note resources for one resource set from the job service and keeps them in
 * this list, numbered from 1. LoadAsync takes the set name either from the held model's job
 * property or from the globally selected resource set. It rebuilds the list inside the service
 * callback, sorted by name if the configuration asks for it. It then dispatches a list-count
 * refresh event and reports the outcome through the completed callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class CustomNoteListModel : ListModel<CustomNoteItemModel>
    {

        /// <summary>
        /// The model may be null; LoadAsync then reports false without calling the service.
        /// </summary>
        public CustomNoteListModel(CustomNoteModel model)
        {
            _model = model;

            // Until a caller replaces it, the stand-alone item is built from an empty property
            // dictionary.
            _JobRecCustomNoteItem = new CustomNoteItemModel(new PropDict());
        }

        public CustomNoteItemModel JobRecCustomNoteItem
        {
            get { return _JobRecCustomNoteItem; }
            set { _JobRecCustomNoteItem = value; }
        }

        public override void LoadAsync(Action<bool> completed)
        {
            // Only a cut-sheet device at index 0 loads anything, and a null callback also skips
            // the load, so in those cases the list keeps its old items.
            if((VELDEVAN.Framework.Printer.DeviceInfo.Items[0].IsCutSheet) && (completed != null))
            {

                string strRscSetName_Cur = "";

                // Returning here, or on an empty set name below, reports false through completed.
                if (_model == null)
                {
                    completed(false);
                    return;
                }

                // A model flagged as a job property supplies its own resource set; otherwise the
                // set currently selected in the global resource set list is used.
                if (_model.IsJobProp == true)
                {
                    strRscSetName_Cur = _model.JobPropResourceSet;
                }
                else
                {
                    strRscSetName_Cur = VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                }

                       if (strRscSetName_Cur == "")
                       {
                            completed(false);
                            return;
                       }

                   int nDetail = 15;

                    // LoadAsync returns before the reply arrives; the list is only changed inside
                    // this callback.
                    ServiceLocator.Job.GetJobResourceList(nDetail, strRscSetName_Cur, (result, bRes, ndet) =>
                    {

                        // On a failed call an error message is shown and false is reported, and
                        // the existing items stay untouched.
                        if (!bRes)
                        {
                            AsyncMessage.ShowErrorMessage("serviceCall_error");
                            completed(false);
                            return;
                        }

                        if (result.Length > 0)
                        {
                            // The query is deferred, so item models are created only when one of
                            // the loops below enumerates it.
                            IEnumerable<CustomNoteItemModel> resources = from PropDict x in result.item select new CustomNoteItemModel(x);

                            // Clearing first makes the reply replace the old items rather than add
                            // to them.
                            this.Clear();

                            int i = 1;
                            // Ids are assigned after ordering, so with name sorting, names "B"
                            // then "A" from the service end up as "A" with id 1 and "B" with id 2.
                            if (SystemConfiguration.Current.IsResourceListSortByName)
                            {
                                IEnumerable<CustomNoteItemModel> resourcesOrderedByName = from d in resources orderby d.JobRecListName select d;

                                foreach (CustomNoteItemModel item in resourcesOrderedByName)
                                {
                                    item.JobRecListId = i;
                                    Add(item);

                                    i++;
                                }
                            }
                            else
                            {
                                foreach (CustomNoteItemModel item in resources)
                                {
                                    item.JobRecListId = i;
                                    Add(item);

                                    i++;
                                }
                            }
                        }
                        else
                        {
                            // An empty result still empties the list, sends the refresh event and
                            // reports true.
                            this.Clear();
                        }

                        //ListNameList Update
                        var serverEvent = new ServerEvent
                        {
                            type = "JobResourceListCountRefresh"
                        };

                        // The event goes out after every successful reply, whether or not it had
                        // items.
                        ServiceLocator.Event.DispatchEvent(serverEvent);

                        if (completed != null)
                        {
                            completed(true);
                        }
                    });
            }
            else if (completed != null)
            {
                // On a device that is not cut-sheet, success is reported without any load.
                completed(true);
            }
        }

        //For the ordering value!!!!!======================
        private int _nSort = 1;  // First Ascending Order

        /// <summary>
        /// With _nSort at 1 the order is ascending by JobRecListName and a null item sorts before
        /// any item. Any other value reverses both, so a null item then sorts last. For example,
        /// "A" against "B" gives a negative result when ascending and a positive one otherwise.
        /// </summary>
        private int CompareSort(CustomNoteItemModel x, CustomNoteItemModel y)
        {
            int nComp = 0;
            if (x == null)
            {
                if (y == null)
                {
                    nComp = 0;
                }
                else
                {
                    if (_nSort == 1)
                        nComp = -1;
                    else
                        nComp = 1;
                }
            }
            else if (y == null)
            {
                if (_nSort == 1)
                    nComp = 1;
                else
                    nComp = -1;
            }
            else
            {
                if (_nSort == 1)
                    nComp = x.JobRecListName.CompareTo(y.JobRecListName);
                else
                    nComp = (y.JobRecListName.CompareTo(x.JobRecListName));
            }
            return nComp;
        }

        /// <summary>
        /// This is set only by the constructor and decides where LoadAsync gets the resource set
        /// name.
        /// </summary>
        private CustomNoteModel _model;
        private CustomNoteItemModel _JobRecCustomNoteItem;


    }

}
