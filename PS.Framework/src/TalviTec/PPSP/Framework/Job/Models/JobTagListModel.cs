/*
 * Models job tags for a WPF tag list. Each item wraps a property dictionary holding a tag's name,
 * colour choice, display flag and ordering index, and derives its background and text brushes from
 * those values. JobTagListModel fills itself from the job service's tag list, rebuilding the items
 * in Index order and raising JobTagListChanged afterwards. Unless built with noLoad, it reloads
 * whenever a "TagInfoChanged" event arrives.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

#pragma warning disable 1591

namespace TalviTec.PPSP.Framework.Job.Models
{
    /// <summary>
    /// Holds the fixed palette that items use when they pick a preset colour instead of custom RGB.
    /// </summary>
    public static class JobTagUtility
    {
        /// <summary>
        /// The values run from 0 to 7 and are the keys of DesignasionColorDict; an item stores the
        /// chosen one as an int in DesignationColor.
        /// </summary>
        public enum DesignationColors
        {
            DarkGray = 0,
            DarkOrange,
            DarkGreen,
            DarkTurquoise,
            DarkHotPink,
            LightViolet,
            LightLavender,
            DarkBlue
        };

        /// <summary>
        /// Shared by all items. A DesignationColor outside 0–7 has no key, so the lookup in Color
        /// throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<DesignationColors, Brush> DesignasionColorDict = new Dictionary<DesignationColors, Brush> {
            { DesignationColors.DarkGray,       new SolidColorBrush(Color.FromArgb(255, 148, 149, 150)) },
            { DesignationColors.DarkOrange,     new SolidColorBrush(Color.FromArgb(255, 230, 118, 0  )) },
            { DesignationColors.DarkGreen,      new SolidColorBrush(Color.FromArgb(255, 109, 175, 61 )) },
            { DesignationColors.DarkTurquoise,  new SolidColorBrush(Color.FromArgb(255, 0,   181, 169)) },
            { DesignationColors.DarkHotPink,    new SolidColorBrush(Color.FromArgb(255, 230, 75,  162)) },
            { DesignationColors.LightViolet,    new SolidColorBrush(Color.FromArgb(255, 209, 106, 172)) },
            { DesignationColors.LightLavender,  new SolidColorBrush(Color.FromArgb(255, 169, 152, 204)) },
            { DesignationColors.DarkBlue,       new SolidColorBrush(Color.FromArgb(255, 40,  149, 213)) }
        };
    }

    public class JobTagListItemModel : PropsItemModel
    {
        /// <summary>
        /// TextColor returns white by default and black on light custom colours; both brushes are
        /// created per item.
        /// </summary>
        private Brush _defaultTextColor = new SolidColorBrush(Colors.White);
        private Brush _darkTextColor = new SolidColorBrush(Colors.Black);
        private int _jobCount;
        public bool IsNoTagJob;
        private bool isSelected;
        private bool isEnabled = true;

        public JobTagListItemModel(PropDict dict)
            : base(dict)
        {
        }

        /// <summary>
        /// Copies only the listed stored values. Index, JobCount, IsSelected, IsEnabled and
        /// IsNoTagJob keep their defaults. IsDisplay is read through its getter, so the copy always
        /// gets an explicit 1 or 0, even when the source had no key.
        /// </summary>
        public JobTagListItemModel(JobTagListItemModel item)
            : base()
        {
            this.TagName = item.TagName;
            this.Red = item.Red;
            this.Green = item.Green;
            this.Blue = item.Blue;
            this.IsDesignation = item.IsDesignation;
            this.DesignationColor = item.DesignationColor;
            this.IsDisplay = item.IsDisplay;
        }

        public string TagName
        {
            get
            {
                return Get<string>("TagName");
            }
            set
            {
                this.Set<string>("TagName", value);
                this.OnPropertyChanged("TagName");
            }
        }

        /// <summary>
        /// Red, Green and Blue raise a change for "Color" rather than their own names, so bindings
        /// re-read the computed brush.
        /// </summary>
        public int Red
        {
            get
            {
                return Get<int>("Red");
            }
            set
            {
                this.Set<int>("Red", value);
                this.OnPropertyChanged("Color");
            }
        }

        public int Green
        {
            get
            {
                return Get<int>("Green");
            }
            set
            {
                this.Set<int>("Green", value);
                this.OnPropertyChanged("Color");
            }
        }

        public int Blue
        {
            get
            {
                return Get<int>("Blue");
            }
            set
            {
                this.Set<int>("Blue", value);
                this.OnPropertyChanged("Color");
            }
        }

        /// <summary>
        /// Color and TextColor treat 0 as "use the palette entry in DesignationColor" and any other
        /// value as "use custom RGB".
        /// </summary>
        public int IsDesignation
        {
            get
            {
                return Get<int>("IsDesignation");
            }
            set
            {
                this.Set<int>("IsDesignation", value);
                this.OnPropertyChanged("Color");
            }
        }

        public int DesignationColor
        {
            get
            {
                return Get<int>("DesignationColor");
            }
            set
            {
                this.Set<int>("DesignationColor", value);
                this.OnPropertyChanged("Color");
            }
        }

        public bool IsDisplay
        {
            get
            {
                // A missing key counts as displayed. The value is stored as the int 1 or 0.
                return !Contains("IsDisplay") || Get<int>("IsDisplay") > 0;
            }
            set
            {
                this.Set<int>("IsDisplay", value ? 1 : 0);
                this.OnPropertyChanged("IsDisplay");
            }
        }

        /// <summary>
        /// Missing means 0. The setter raises no change notification. InitializeTagList uses this
        /// value to order items.
        /// </summary>
        public int Index
        {
            get
            {
                if (Contains("Index"))
                {
                    return Get<int>("Index");
                }
                return 0;
            }
            set
            {
                this.Set<int>("Index", value);
            }
        }

        public Brush Color
        {
            get
            {
                if (this.IsDesignation == 0)
                {
                    return JobTagUtility.DesignasionColorDict[(JobTagUtility.DesignationColors)this.DesignationColor];
                }
                else
                {
                    // The casts keep only the low 8 bits, so a stored 300 becomes 44. Each read
                    // allocates a new brush.
                    return new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, (byte)this.Red, (byte)this.Green, (byte)this.Blue));
                }
            }
        }

        public Brush TextColor
        {
            get
            {
                // Palette colours always get white text.
                if (this.IsDesignation == 0)
                {
                    return _defaultTextColor;
                }

                // Weighted brightness in integer arithmetic. For example, R=255, G=200, B=0 gives
                // (76245+117400+0)/1000 = 193, which is above 127, so the text turns black.
                var mean = (Red * 299 + Green * 587 + Blue * 114) / 1000;
                if (mean > 127)
                    return _darkTextColor;
                else
                    return _defaultTextColor;

            }
        }

        /// <summary>
        /// Kept on the object, not in the property dictionary, so it is neither loaded from nor
        /// copied with tag data.
        /// </summary>
        public int JobCount
        {
            get { return _jobCount; }
            set { _jobCount = value; OnPropertyChanged("JobCount"); }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                isEnabled = value;
                OnPropertyChanged("IsEnabled");
            }
        }
    }

    public class JobTagListModel : ListModel<JobTagListItemModel>
    {
        private bool _noLoad;

        public event EventHandler JobTagListChanged;

        /// <summary>
        /// 最大ジョブタグ数
        /// </summary>
        public int MaxJobTags;

        /// <summary>
        /// With noLoad the list never subscribes and never fetches. Otherwise every
        /// "TagInfoChanged" event triggers a reload with no completion callback.
        /// </summary>
        public JobTagListModel(bool noLoad = false)
        {
            if (noLoad)
            {
                _noLoad = noLoad;
                return;
            }

            ServiceLocator.Event.AddEventHandler("TagInfoChanged", (e) =>
            {
                this.LoadAsync(null);
            });
        }

        /// <summary>
        /// リストの読み込み
        /// </summary>
        /// <param name="completed">完了後の処理</param>
        public override void LoadAsync(Action<Boolean> completed)
        {
            // Reports success without calling the service and leaves the current items as they
            // are.
            if (_noLoad)
            {
                if (completed != null)
                {
                    completed(true);
                }
                return;
            }

            // The callback runs when the service answers. On failure the list is not touched and
            // completed receives false.
            ServiceLocator.Job.GetTagList((ServiceResult result, PropDict props) =>
            {
                if (result == ServiceResult.Success)
                {
                    this.InitializeTagList(props);
                    if (completed != null)
                    {
                        completed(true);
                    }
                }
                else
                {
                    if (completed != null) completed(false);
                }
            });
        }

        /// <summary>
        /// Empties the list and refills it from props. A null props leaves the list empty, keeps
        /// the old MaxJobTags and raises no event.
        /// </summary>
        public void InitializeTagList(PropDict props)
        {
            JobTagListItemModel[] oldArray = new JobTagListItemModel[this.Count];
            this.CopyTo(oldArray, 0);

            this.Clear();

            if (props != null)
            {
                this.MaxJobTags = props.Get<int>("MaxJobTags");
                PropArray tagsInfo = props.Get<PropArray>("TagsInfo");
                for (int i = 0; i < tagsInfo.Length; i++)
                {
                    JobTagListItemModel item = new JobTagListItemModel(tagsInfo.Get<PropDict>(i));

                    // Inserts each new item before the first existing item with a larger Index, so
                    // equal indexes keep their arrival order. For example, indexes arriving as 2,
                    // 0, 2, 1 build [2], [0,2], [0,2,2] and then [0,1,2,2].
                    int idx = 0;
                    for (idx = 0; idx < this.Count; idx++)
                    {
                        if (this[idx].Index > item.Index)
                        {
                            this.Insert(idx, item);
                            break;
                        }
                    }
                    // idx equals Count only when the loop found no larger Index. After an Insert,
                    // Count has grown past idx, so the item is never added twice.
                    if (idx == this.Count)
                    {
                        this.Add(item);
                    }
                }

                // Raised once per rebuild, after all items are in place, with null event args.
                if (this.JobTagListChanged != null)
                {
                    this.JobTagListChanged(this, null);
                }
            }
        }
    }
}
