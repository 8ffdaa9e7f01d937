/*
 * Holds the job tags from the job service, sorted by each tag's Index. Unless built with noLoad,
 * the list subscribes to TagInfoChanged and reloads whenever that event fires. LoadAsync fetches
 * the tag dictionary and passes it to InitializeTagList, which rebuilds the items and raises
 * JobTagListChanged. With noLoad, loading only reports success.
 */
using System;
using System.Linq;
using VELDEVAN.Framework.Models;
using VELDEVAN.Services;
using VELDEVAN.PrintService;
using System.Runtime.CompilerServices;
using VELDEVAN.Portability.Controls;
using VELDEVAN.Framework.Job.Models;

namespace VELDEVAN.Framework.Job.Models
{
    public class JobTagListModel : ListModel<JobTagListItemModel>
    {
        public event EventHandler JobTagListChanged;
        private bool _noLoad;
        public int MaxJobTags;

        public JobTagListModel(bool noLoad = false)
        {
            if (noLoad)
            {
                _noLoad = noLoad;
            }
            else
            {
                ServiceLocator.Event.AddEventHandler("TagInfoChanged", e => 
                {
                    LoadAsync(null);
                });
            }
        }

        public override void LoadAsync(Action<bool> completed)
        {
            // No service call is made: success is reported and the list is left as it is.
            if (_noLoad)
            {
                if (completed != null)
                {
                    completed(true);
                }

                return;
            }

            ServiceLocator.Job.GetTagList((result, props) =>
            {
                // On failure the previous items stay and only completed(false) is reported.
                if (result == ServiceResult.Success)
                {
                    InitializeTagList(props);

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

        public void InitializeTagList(PropDict props)
        {
            //记录所有的jobCount
            var counts = new JobTagListItemModel[Count];
            CopyTo(counts, 0);

            // The list is always cleared first, so a null props leaves it empty, keeps MaxJobTags
            // unchanged and raises no event.
            Clear();

            if (props != null)
            {
                MaxJobTags = props.Get<int>("MaxJobTags");
                var tagArray = props.Get<PropArray>("TagsInfo");
                for (int i = 0; i < tagArray.Length; i++)
                {
                    var tag = tagArray.Get<PropDict>(i);
                    var item = new JobTagListItemModel(tag);

                    // Insertion sort: each tag goes before the first item with a strictly greater
                    // Index, so equal Indexes keep their arrival order. Indexes arriving as 2, 0,
                    // 2, 1 build [2], [0, 2], [0, 2, 2], then [0, 1, 2, 2].
                    int index = 0;
                    for (index = 0; index < Count; index++)
                    {
                        if (this[index].Index > item.Index)
                        {
                            Insert(index, item);
                            break;
                        }
                    }

                    // After an Insert, Count has grown past index, so only a tag that found no
                    // greater Index is appended.
                    if (index == Count)
                    {
                        Add(item);
                    }
                }

                // Raised once, after the whole list is rebuilt, with null event arguments.
                if (JobTagListChanged != null)
                {
                    JobTagListChanged(this, null);
                }
            }
        }

    }
}
