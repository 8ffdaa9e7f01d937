/*
 * Keeps saved job search conditions as a list sorted by name and reloads it from the job service.
 * A successful load clears and rebuilds the list, raises JobSearchConditionChanged and reports
 * true through the optional callback. A failed load leaves the current items untouched and reports
 * false.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;

namespace TalviTec.PPSP.Framework.Job.Models
{
    public class JobSearchConditionListModel : ListModel<JobSearchConditionItemModel>
    {
        public event EventHandler JobSearchConditionChanged;
        /// <summary>
        /// Reloads whenever the event service reports SearchConditionChanged, so edits made
        /// elsewhere replace this list's contents.
        /// </summary>
        public JobSearchConditionListModel()
        {
            // 外部から編集された場合に編集を反映するようイベントを登録
            ServiceLocator.Event.AddEventHandler("SearchConditionChanged", (e) => { LoadAsync(); });
        }

        public override void LoadAsync(Action<bool> completed = null)
        {
            ServiceLocator.Job.GetSearchConditionList((result, array) =>
            {
                if (result == ServiceResult.Success)
                {
                    Clear();

                    // 名前の昇順に登録
                    for (int i = 0; i < array.Length; i++)
                    {
                        var item = new JobSearchConditionItemModel((PropDict)((object[])array.item)[i]);

                        // Insertion sort: j stops at the first item whose name is greater,
                        // ignoring case in the current culture, so equal names keep arrival order.
                        // Example: with a and c present, B goes to index 1.
                        int j = 0;
                        for (j = 0; j < Count; j++)
                        {
                            if (String.Compare(this[j].Name, item.Name, StringComparison.CurrentCultureIgnoreCase) > 0)
                            {
                                break;
                            }
                        }
                        Insert(j, item);
                    }

                    if (JobSearchConditionChanged != null)
                    {
                        JobSearchConditionChanged(this, null);
                    }

                    if (completed != null)
                    {
                        completed(true);
                    }
                }
                else
                {
                    if (completed != null)
                    {
                        completed(false);
                    }
                }
            });
        }
    }
}
