/*
 * Job resource list item for inspection patterns, filled from a property dictionary whose keys set
 * its properties. PatternName, PropertyName, DisplayContent and Changed raise change notifications
 * so bound lists refresh. The constructor is the only place that reads the dictionary, and it also
 * copies the job record name and comment into the inherited display fields shown in the list.
 */
using System.Collections.Generic;

using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    public class InspectionItemModel : JobResourceItemModel
    {
        #region Data members...
        /// <summary>
        /// Starts as an empty string, so DisplayContent reads as empty rather than null until a
        /// value is assigned.
        /// </summary>
        private string _displayContent = "";
        #endregion

        #region Property...
        public string Title { get; set; }

        public string ResourceSetName { get; set; }

        private string _patternName;
        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the value is unchanged.
        /// </summary>
        public string PatternName
        {
            get => _patternName;

            set
            {
                _patternName = value;
                OnPropertyChanged("PatternName");
            }
        }

        private string _propertyName;
        public string PropertyName
        {
            get => _propertyName;

            set
            {
                _propertyName = value;
                OnPropertyChanged("PropertyName");
            }
        }

        public string DisplayContent
        {
            get => _displayContent;

            set
            {
                _displayContent = value;
                OnPropertyChanged("DisplayContent");
            }
        }

        public bool bJobName { get; set; }

        private bool _changed;
        public bool Changed
        {
            get => _changed;

            // ChangedText is computed from Changed and has no setter, so its notification is
            // raised here to let bindings refresh the check mark.
            set
            {
                _changed = value;
                OnPropertyChanged("Changed");
                OnPropertyChanged("ChangedText");
            }
        }

        public string ChangedText
        {
            get
            {
                return (Changed) ? ApplicationStrings.common_checkMark_string : "";
            }
        }
        /// <summary>
        /// デフォルト設定時のバージョン番号
        /// </summary>
        public int Version { get; set; }

        public bool Repeat { get; set; }

        public List<InspectionPatternModel> PageList { get; set; }

        #endregion

        #region Method
        public InspectionItemModel(PropDict props)
        {
            // 各種プロパティ設定
            if (props.item != null)
            {
                foreach (var prop in props.item)
                {
                    // Each recognised key is cast to its exact type, so a boxed value of another
                    // type throws InvalidCastException; unknown keys are skipped, and a repeated
                    // key overwrites the earlier value.
                    switch (prop.key)
                    {
                        case "Title":
                            Title = (string)prop.val; break;
                        case "ResourceSetName":
                            ResourceSetName = (string)prop.val; break;
                        case "PatternName":
                            PatternName = (string)prop.val; break;
                        case "PropertyName":
                            PropertyName = (string)prop.val; break;
                        case "DisplayContent":
                            DisplayContent = (string)prop.val; break;
                        case "JobRecListName":
                            JobRecListName = (string)prop.val; break;
                        case "JobRecListComment":
                            JobRecListComment = (string)prop.val; break;
                        case "JobRecListDateTimeValue":
                            JobRecListDateTimeValue = (int)prop.val; break;
                        case "JobRecVersion":
                            JobRecVersion = (string)prop.val; break;
                        case "Changed":
                            Changed = (bool)prop.val; break;
                        case "Version":
                            Version = (int)prop.val; break;
                        case "Repeat":
                            Repeat = (bool)prop.val; break;
                        case "PageList":
                            // The cast keeps the same list reference, so this property and the
                            // dictionary entry share one list object.
                            PageList = (List<InspectionPatternModel>)prop.val; break;
                        case "bJobName":
                            bJobName = (bool)prop.val; break;
                        default: break;
                    }
                }

                // 一覧で表示したいコンテンツ
                DisplayName = this.JobRecListName;
                // Runs only when props.item is non-null; if the record-name keys were absent, the
                // display fields get whatever JobRecListName and JobRecListComment already held.
                DisplayComment = this.JobRecListComment;
            }
        }

        #endregion
    }
}
