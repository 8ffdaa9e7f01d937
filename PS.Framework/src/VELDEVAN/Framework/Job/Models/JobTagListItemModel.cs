/*
 * Wraps one job tag's property dictionary for data binding. Name, colour inputs, designation
 * flags, visibility and sort index are read and written by key through the base Get/Set. Job count
 * and the selected, enabled and checked states live only in fields on this object. Every setter
 * except Index's raises a change notification.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using System.Windows.Media;

namespace VELDEVAN.Framework.Job.Models
{
    public class JobTagListItemModel : PropsItemModel
    {
        Brush _defaultTextColor = new SolidColorBrush(Colors.White);
        Brush _darkTextColor = new SolidColorBrush(Colors.Black);
        private int _jobCount = 0;
        private bool isSelected = false;
        private bool isEnabled = true;
        private bool _isChecked = false;
        public bool IsNoTagJob = false;

        public JobTagListItemModel(PropDict dict)
            : base(dict)
        {
        }

        /// <summary>
        /// Copies the stored name, colour, designation and display values only. Index, JobCount and
        /// the state flags are not copied.
        /// </summary>
        public JobTagListItemModel(JobTagListItemModel item)
        {
            TagName = item.TagName;
            Red = item.Red;
            Green = item.Green;
            Blue = item.Blue;
            IsDesignation = item.IsDesignation;
            DesignationColor = item.DesignationColor;
            IsDisplay = item.IsDisplay;
        }

        public string TagName
        {
            get { return Get<string>("TagName"); }
            set
            {
                Set<string>("TagName", value);
                OnPropertyChanged("TagName");
            }
        }

        /// <summary>
        /// Red, Green, Blue, IsDesignation and DesignationColor all notify Color rather than their
        /// own names, so a binding to Color refreshes when any input changes.
        /// </summary>
        public int Red
        {
            get { return Get<int>("Red"); }
            set
            {
                Set<int>("Red", value);
                OnPropertyChanged("Color");
            }
        }

        public int Green
        {
            get { return Get<int>("Green"); }
            set
            {
                Set<int>("Green", value);
                OnPropertyChanged("Color");
            }
        }

        public int Blue
        {
            get { return Get<int>("Blue"); }
            set
            {
                Set<int>("Blue", value);
                OnPropertyChanged("Color");
            }
        }

        public int IsDesignation
        {
            get { return Get<int>("IsDesignation"); }
            set
            {
                Set<int>("IsDesignation", value);
                OnPropertyChanged("Color");
            }
        }

        public int DesignationColor
        {
            get { return Get<int>("DesignationColor"); }
            set
            {
                Set<int>("DesignationColor", value);
                OnPropertyChanged("Color");
            }
        }

        /// <summary>
        /// Stored as 1 or 0. Any stored value above zero reads as true, and a dictionary without
        /// the key counts as displayed.
        /// </summary>
        public bool IsDisplay
        {
            get
            {
                if (Contains("IsDisplay"))
                {
                    return Get<int>("IsDisplay") > 0;
                }

                return true;
            }
            set
            {
                Set<int>("IsDisplay", value ? 1 : 0);
                OnPropertyChanged("IsDisplay");
            }
        }

        /// <summary>
        /// Returns 0 when the key is absent, and the setter raises no notification. JobTagListModel
        /// sorts items by this value.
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
                Set<int>("Index", value);
            }
        }

        public Brush Color
        {
            get
            {
                // When IsDesignation is 0, DesignationColor picks a palette brush and must be 0 to
                // 7, or the dictionary lookup throws. Any other value builds a new opaque brush
                // from Red, Green and Blue, each expected in 0 to 255 for the byte casts.
                if (IsDesignation == 0)
                {
                    return JobTagUtility.DesignasionColorDict[(JobTagUtility.DesignationColors)DesignationColor];
                }
                return new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, (byte)Red, (byte)Green, (byte)Blue));
            }
        }

        public Brush TextColor
        {
            get
            {
                // Palette colours always get white text, so the brightness test applies only to
                // custom RGB colours.
                if (IsDesignation == 0)
                    return _defaultTextColor;

                // Weighted brightness from 0 to 255. Red 255, Green 255, Blue 0 gives (76245 +
                // 149685) / 1000 = 225, which is above 127, so the text is black. Pure blue gives
                // 29070 / 1000 = 29, so the text is white.
                var level = (Red * 299 + Green * 587 + Blue * 114) / 1000;
                if (level > 127)
                    return _darkTextColor;

                return _defaultTextColor;
            }
        }

        /// <summary>
        /// These fields are not in the dictionary, so items rebuilt from a new dictionary start
        /// again at 0 and false.
        /// </summary>
        public int JobCount
        {
            get => _jobCount;
            set
            {
                _jobCount = value;
                OnPropertyChanged("JobCount");
            }
        }

        public bool IsSelected
        {
            get => isSelected;
            set
            {
                isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        public bool IsEnabled
        {
            get => isEnabled;

            set
            {
                isEnabled = value;
                OnPropertyChanged("IsEnabled");
            }
        }

        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                _isChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }
    }
}
