/*
 * Edits one set of print job media attributes (paper size, color, type, weight, finishing codes
 * and device flags), held as key/value pairs through the base Get and Set. The constructor picks
 * the family of parameter keys to use from the tray or page role it is given. Load fills the paper
 * size list, then seeds the original values from the parent model, or from fixed defaults when
 * there is none, and derives an engine-specific combined paper type entry for the UI. Apply
 * decodes that entry back into separate attributes and forwards each changed parameter to the
 * parent.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Resources;
using System.Xml.Linq;

using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.PrintService;
using VELDEVAN.JobProperty.Models;

using VELDEVAN.Services;

using MessagesStrings = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings;
using JobPropertyStrings = VELDEVAN.Foundation.Resources.Messages.EnumStrings;
using DataGridStrings = VELDEVAN.Foundation.Resources.Messages.DataGridStrings;

namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// Every Media* property reads and writes through the base Get/Set under the key string held in
    /// its matching private field, so the same property names map to different stored parameters
    /// depending on the tray; MediaPaperTypeUI and MediaWeightUI instead use fixed keys that are
    /// the same for every tray.
    /// </summary>
    public class CustomMediaModel : PropsDialogModel
    {
        #region Constructor
        /// <summary>
        /// model may be null; then Load uses built-in defaults and Apply completes without writing
        /// anything outward. The key fields must be assigned here, before any property is touched,
        /// because every getter and setter looks its value up by those keys.
        /// </summary>
        public CustomMediaModel(PaperTrayEnum param, ICustomMediaModel model = null)
        {
            _parentModel = model;

            // Runs before the switch so that a tray value matched by no case still leaves every
            // key field set, to the Default-prefixed names.
            SetDefaultAttrNames();

            switch (param)
            {
                // These five roles share the plain Media-prefixed keys, for example
                // MediaPaperColor, so they all read and write the same parameters in the parent
                // model.
                case PaperTrayEnum.Normal:
                case PaperTrayEnum.FrontCover:
                case PaperTrayEnum.BackCover:
                case PaperTrayEnum.SlipSheet:
                case PaperTrayEnum.ExceptionPage:
                    {
                        _paperSizeType = "MediaPaperSizeType";
                        _paperSizeName = "MediaPaperSizeName";
                        _paperSizeWidth = "MediaPaperSizeWidth";
                        _paperSizeLength = "MediaPaperSizeLength";
                        _paperColor = "MediaPaperColor";
                        _customPaperColor = "MediaCustomPaperColor";
                        _paperType = "MediaPaperType";
                        _customPaperType = "MediaCustomPaperType";
                        _customPaperNumber = "MediaCustomPaperNumber";
                        _weight = "MediaWeight";
                        _weightValue = "MediaWeightValue";
                        _preprinted = "MediaPreprinted";
                        _drilled = "MediaDrilled";
                        _tabbed = "MediaTabbed";
                        _coatingMaterial = "MediaCoatingMaterial";
                        _sequence = "MediaSequence";
                        _glossFine = "MediaGlossFine";
                        _feedAssist = "MediaFeedAssist";
                        _useDevice = "MediaUseDevice";
                    }
                    break;

                // Each remaining case swaps in its own prefix for all nineteen keys, so for
                // example the separator color lives under SeparatorsMediaPaperColor and cannot
                // collide with the main media color.
                case PaperTrayEnum.Separators:
                    {
                        _paperSizeType = "SeparatorsMediaPaperSizeType";
                        _paperSizeName = "SeparatorsMediaPaperSizeName";
                        _paperSizeWidth = "SeparatorsMediaPaperSizeWidth";
                        _paperSizeLength = "SeparatorsMediaPaperSizeLength";
                        _paperColor = "SeparatorsMediaPaperColor";
                        _customPaperColor = "SeparatorsMediaCustomPaperColor";
                        _paperType = "SeparatorsMediaPaperType";
                        _customPaperType = "SeparatorsMediaCustomPaperType";
                        _customPaperNumber = "SeparatorsMediaCustomPaperNumber";
                        _weight = "SeparatorsMediaWeight";
                        _weightValue = "SeparatorsMediaWeightValue";
                        _preprinted = "SeparatorsMediaPreprinted";
                        _drilled = "SeparatorsMediaDrilled";
                        _tabbed = "SeparatorsMediaTabbed";
                        _coatingMaterial = "SeparatorsMediaCoatingMaterial";
                        _sequence = "SeparatorsMediaSequence";
                        _glossFine = "SeparatorsMediaGlossFine";
                        _feedAssist = "SeparatorsMediaFeedAssist";
                        _useDevice = "SeparatorsMediaUseDevice";
                    }
                    break;

                case PaperTrayEnum.InsertBefore:
                    {
                        _paperSizeType = "BlankPapersFrontMediaPaperSizeType";
                        _paperSizeName = "BlankPapersFrontMediaPaperSizeName";
                        _paperSizeWidth = "BlankPapersFrontMediaPaperSizeWidth";
                        _paperSizeLength = "BlankPapersFrontMediaPaperSizeLength";
                        _paperColor = "BlankPapersFrontMediaPaperColor";
                        _customPaperColor = "BlankPapersFrontMediaCustomPaperColor";
                        _paperType = "BlankPapersFrontMediaPaperType";
                        _customPaperType = "BlankPapersFrontMediaCustomPaperType";
                        _customPaperNumber = "BlankPapersFrontMediaCustomPaperNumber";
                        _weight = "BlankPapersFrontMediaWeight";
                        _weightValue = "BlankPapersFrontMediaWeightValue";
                        _preprinted = "BlankPapersFrontMediaPreprinted";
                        _drilled = "BlankPapersFrontMediaDrilled";
                        _tabbed = "BlankPapersFrontMediaTabbed";
                        _coatingMaterial = "BlankPapersFrontMediaCoatingMaterial";
                        _sequence = "BlankPapersFrontMediaSequence";
                        _glossFine = "BlankPapersFrontMediaGlossFine";
                        _feedAssist = "BlankPapersFrontMediaFeedAssist";
                        _useDevice = "BlankPapersFrontMediaUseDevice";
                    }
                    break;

                case PaperTrayEnum.InsertAfter:
                    {
                        _paperSizeType = "BlankPapersBackMediaPaperSizeType";
                        _paperSizeName = "BlankPapersBackMediaPaperSizeName";
                        _paperSizeWidth = "BlankPapersBackMediaPaperSizeWidth";
                        _paperSizeLength = "BlankPapersBackMediaPaperSizeLength";
                        _paperColor = "BlankPapersBackMediaPaperColor";
                        _customPaperColor = "BlankPapersBackMediaCustomPaperColor";
                        _paperType = "BlankPapersBackMediaPaperType";
                        _customPaperType = "BlankPapersBackMediaCustomPaperType";
                        _customPaperNumber = "BlankPapersBackMediaCustomPaperNumber";
                        _weight = "BlankPapersBackMediaWeight";
                        _weightValue = "BlankPapersBackMediaWeightValue";
                        _preprinted = "BlankPapersBackMediaPreprinted";
                        _drilled = "BlankPapersBackMediaDrilled";
                        _tabbed = "BlankPapersBackMediaTabbed";
                        _coatingMaterial = "BlankPapersBackMediaCoatingMaterial";
                        _sequence = "BlankPapersBackMediaSequence";
                        _glossFine = "BlankPapersBackMediaGlossFine";
                        _feedAssist = "BlankPapersBackMediaFeedAssist";
                        _useDevice = "BlankPapersBackMediaUseDevice";
                    }
                    break;

                case PaperTrayEnum.FirstTray:
                    {
                        _paperSizeType = "Imposition1stMediaPaperSizeType";
                        _paperSizeName = "Imposition1stMediaPaperSizeName";
                        _paperSizeWidth = "Imposition1stMediaPaperSizeWidth";
                        _paperSizeLength = "Imposition1stMediaPaperSizeLength";
                        _paperColor = "Imposition1stMediaPaperColor";
                        _customPaperColor = "Imposition1stMediaCustomPaperColor";
                        _paperType = "Imposition1stMediaPaperType";
                        _customPaperType = "Imposition1stMediaCustomPaperType";
                        _customPaperNumber = "Imposition1stMediaCustomPaperNumber";
                        _weight = "Imposition1stMediaWeight";
                        _weightValue = "Imposition1stMediaWeightValue";
                        _preprinted = "Imposition1stMediaPreprinted";
                        _drilled = "Imposition1stMediaDrilled";
                        _tabbed = "Imposition1stMediaTabbed";
                        _coatingMaterial = "Imposition1stMediaCoatingMaterial";
                        _sequence = "Imposition1stMediaSequence";
                        _glossFine = "Imposition1stMediaGlossFine";
                        _feedAssist = "Imposition1stMediaFeedAssist";
                        _useDevice = "Imposition1stMediaUseDevice";
                    }
                    break;

                case PaperTrayEnum.PrintCoverPage:
                    {
                        _paperSizeType = "CoverPageMediaPaperSizeType";
                        _paperSizeName = "CoverPageMediaPaperSizeName";
                        _paperSizeWidth = "CoverPageMediaPaperSizeWidth";
                        _paperSizeLength = "CoverPageMediaPaperSizeLength";
                        _paperColor = "CoverPageMediaPaperColor";
                        _customPaperColor = "CoverPageMediaCustomPaperColor";
                        _paperType = "CoverPageMediaPaperType";
                        _customPaperType = "CoverPageMediaCustomPaperType";
                        _customPaperNumber = "CoverPageMediaCustomPaperNumber";
                        _weight = "CoverPageMediaWeight";
                        _weightValue = "CoverPageMediaWeightValue";
                        _preprinted = "CoverPageMediaPreprinted";
                        _drilled = "CoverPageMediaDrilled";
                        _tabbed = "CoverPageMediaTabbed";
                        _coatingMaterial = "CoverPageMediaCoatingMaterial";
                        _sequence = "CoverPageMediaSequence";
                        _glossFine = "CoverPageMediaGlossFine";
                        _feedAssist = "CoverPageMediaFeedAssist";
                        _useDevice = "CoverPageMediaUseDevice";
                    }
                    break;

                // Any other tray keeps the Default-prefixed names that SetDefaultAttrNames
                // assigned.
                default:
                    break;
            }
        }

        /// <summary>
        /// Assigns the fallback key set; a matching case in the constructor then overwrites all
        /// nineteen of these fields.
        /// </summary>
        private void SetDefaultAttrNames()
        {
            _paperSizeType = "DefaultMediaPaperSizeType";
            _paperSizeName = "DefaultMediaPaperSizeName";
            _paperSizeWidth = "DefaultMediaPaperSizeWidth";
            _paperSizeLength = "DefaultMediaPaperSizeLength";
            _paperColor = "DefaultMediaPaperColor";
            _customPaperColor = "DefaultMediaCustomPaperColor";
            _paperType = "DefaultMediaPaperType";
            _customPaperType = "DefaultMediaCustomPaperType";
            _customPaperNumber = "DefaultMediaCustomPaperNumber";
            _weight = "DefaultMediaWeight";
            _weightValue = "DefaultMediaWeightValue";
            _preprinted = "DefaultMediaPreprinted";
            _drilled = "DefaultMediaDrilled";
            _tabbed = "DefaultMediaTabbed";
            _coatingMaterial = "DefaultMediaCoatingMaterial";
            _sequence = "DefaultMediaSequence";
            _glossFine = "DefaultMediaGlossFine";
            _feedAssist = "DefaultMediaFeedAssist";
            _useDevice = "DefaultMediaUseDevice";
        }
        #endregion

        #region Properties
        /// <summary>
        /// Source of the starting values in Load and target of SetParameter in Apply; when null the
        /// dialog works only on its own dictionaries.
        /// </summary>
        private ICustomMediaModel _parentModel;
        /// <summary>
        /// Created by InitializePaperSizeCollection during Load; InitPaperSizeSelection iterates
        /// it, so the list must exist before that method runs.
        /// </summary>
        protected PaperSizeListModel _paperSizeCollection;
        /// <summary>
        /// Assigned directly by InitPaperSizeSelection without notification, or through
        /// SelectedPaperSizeItem, whose setter also writes the size attributes.
        /// </summary>
        protected PaperSizeItemModel _selectedPaperSizeItem;
        /// <summary>
        /// This string field and the similar ones below hold parameter key names, not values; the
        /// constructor assigns them, and the Media* properties, Load and Apply use them as lookup
        /// keys.
        /// </summary>
        private string _paperSizeName;
        private string _paperSizeType;
        private string _paperSizeWidth;
        private string _paperSizeLength;
        /// <summary>
        /// Replaced with a new instance by initializePaperTypeCollection; it stays null for engines
        /// whose Load branch never calls that method.
        /// </summary>
        private ObservableCollection<PaperTypeItemModel> _paperTypeCollection;
        private string _paperColor;
        private string _customPaperColor;
        private string _paperType;
        private string _customPaperType;
        private string _customPaperNumber;
        private string _weight;
        private string _weightValue;
        private string _preprinted;
        private string _drilled;
        private string _tabbed;
        private string _coatingMaterial;
        private string _sequence;
        private string _glossFine;
        private string _feedAssist;
        private string _useDevice;

        /// <summary>
        /// Exposes the list created in InitializePaperSizeCollection; it is null until Load has
        /// started.
        /// </summary>
        public PaperSizeListModel PaperSizeCollection
        {
            get
            {
                return _paperSizeCollection;
            }
        }

        public PaperSizeItemModel SelectedPaperSizeItem
        {
            get
            {
                return _selectedPaperSizeItem;
            }

            // Assigning an item writes its type and name into the size attributes, and its
            // dimensions when both are nonzero; value is dereferenced without a check, so it must
            // not be null.
            set
            {
                // Kept because the split-paper branch below depends on what was selected before
                // this assignment.
                var oldItem = _selectedPaperSizeItem;
                _selectedPaperSizeItem = value;
                // The enum value is stored as an int, which is what InitPaperSizeSelection later
                // compares against each item's PaperSizeValue.
                MediaPaperSizeType = (int)value.PaperSizeValue;
                MediaPaperSizeName = value.PaperSizeName;

                // Both dimensions are text parsed as doubles; a zero in either means the item
                // carries no fixed size, so the stored width and length stay as they were, apart
                // from the split case below.
                if (double.Parse(value.PaperSizeHeight) != 0 && double.Parse(value.PaperSizeWidth) != 0)
                {
                    // ConvertUiToCep turns the UI-unit text into the integer value stored for
                    // width and length.
                    MediaPaperSizeWidth = InternationalPreference.Current.ConvertUiToCep(value.PaperSizeWidth);
                    MediaPaperSizeLength = InternationalPreference.Current.ConvertUiToCep(value.PaperSizeHeight);
                }
                else if (oldItem.IsSplitPaper && value.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SPLIT_PAPER && value.nPaperSizeType == 0)
                {
                    // Reached only when the previous item was split paper and the new one is split
                    // paper with nPaperSizeType 0 and no fixed size; the current stored width is
                    // halved with integer division, for example 8001 becomes 4000, while the
                    // length is kept.
                    MediaPaperSizeWidth = MediaPaperSizeWidth / 2;
                }

                // Only this property is announced here; the size attributes raise their own
                // notifications through their setters above.
                OnPropertyChanged("SelectedPaperSizeItem");
            }
        }

        /// <summary>
        /// An empty name means the size is identified by MediaPaperSizeType alone; Apply clears the
        /// name for predefined sizes, and InitPaperSizeSelection then matches them by type.
        /// </summary>
        public string MediaPaperSizeName
        {
            get
            {
                return Get<string>(_paperSizeName);
            }

            set
            {
                Set<string>(_paperSizeName, value);
                OnPropertyChanged("MediaPaperSizeName");
            }
        }

        /// <summary>
        /// Holds the integer form of the selected item's PaperSizeValue; the split paper value gets
        /// special handling in InitPaperSizeSelection.
        /// </summary>
        public int MediaPaperSizeType
        {
            get
            {
                return Get<int>(_paperSizeType);
            }

            set
            {
                Set<int>(_paperSizeType, value);
                OnPropertyChanged("MediaPaperSizeType");
            }
        }

        /// <summary>
        /// Width in the integer unit produced by ConvertUiToCep; the split-paper path in
        /// SelectedPaperSizeItem halves it.
        /// </summary>
        public int MediaPaperSizeWidth
        {
            get
            {
                return Get<int>(_paperSizeWidth);
            }

            set
            {
                Set<int>(_paperSizeWidth, value);
                OnPropertyChanged("MediaPaperSizeWidth");
            }
        }

        /// <summary>
        /// Pairs with MediaPaperSizeWidth and is only written from SelectedPaperSizeItem when the
        /// chosen item has both dimensions.
        /// </summary>
        public int MediaPaperSizeLength
        {
            get
            {
                return Get<int>(_paperSizeLength);
            }

            set
            {
                Set<int>(_paperSizeLength, value);
                OnPropertyChanged("MediaPaperSizeLength");
            }
        }

        /// <summary>
        /// Choices for the paper type; each item's Value must have the layout that Apply splits for
        /// the current engine.
        /// </summary>
        public ObservableCollection<PaperTypeItemModel> PaperTypeCollection
        {
            get
            {
                return _paperTypeCollection;
            }
        }

        /// <summary>
        /// Builds the paper type choices from the settings group keyed
        /// JobPropCombo_PaperTypeNumber, then appends custom entries; each call replaces the
        /// collection object, so a view bound to the previous instance does not see the new one
        /// without a change notification.
        /// </summary>
        private void initializePaperTypeCollection()
        {
            _paperTypeCollection = new ObservableCollection<PaperTypeItemModel>();

            ItemsReader itemsReader = new ItemsReader();

            // Each ItemGroup and Item must carry the attributes read below (KeyName, Resource,
            // Value), because .Value is taken from Attribute(...) without a null check.
            var tempCollection = itemsReader.GetItemsSettingsRoot("ComboBoxItems");

            foreach (XElement itemSettings in tempCollection.Elements(XName.Get("ItemGroup")))
            {
                // Only the group with this KeyName feeds the list; all other groups are skipped.
                if (itemSettings.Attribute(XName.Get("KeyName")).Value == "JobPropCombo_PaperTypeNumber")
                {
                    foreach (XElement item in itemSettings.Elements(XName.Get("Item")))
                    {
                        var newPaperTypeItem = new PaperTypeItemModel();

                        // Resource names have the form Prefix.Name; the first dot-separated
                        // segment picks the resource class and the second is the string key.
                        string[] resValue = item.Attribute(XName.Get("Resource")).Value.Split('.');
                        // The aliases at the top are crossed: the prefix JobPropertyStrings
                        // resolves through MessagesStrings, which is the JobProperty resource
                        // class, while EnumStrings resolves through the alias JobPropertyStrings,
                        // which is the EnumStrings class. Any other prefix leaves DisplayName
                        // unset.
                        if (resValue[0] == "JobPropertyStrings")
                        {
                            newPaperTypeItem.DisplayName = MessagesStrings.ResourceManager.GetString(resValue[1]);
                        }
                        else if (resValue[0] == "EnumStrings")
                        {
                            newPaperTypeItem.DisplayName = JobPropertyStrings.ResourceManager.GetString(resValue[1]);
                        }

                        // Value is what Apply later splits and hands to Enum.Parse for
                        // COMM_CONV_MEDIA_TYPE, so the part before any separator must be a name or
                        // number of that enum.
                        string val = item.Attribute(XName.Get("Value")).Value;
                        newPaperTypeItem.Value = val;

                        // Used only by the engine and region filter below, not stored on the item.
                        string name = item.Attribute(XName.Get("KeyName")).Value;

                        // debug specified case ST-170 ST-181
                        if (DeviceInfo.Items[0].EngineType == VELDEVAN.Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_SILVERBULLET)
                        {
                            #region debug specified case ST-170 ST-181
                            // On this engine, US builds drop the letterhead, pre-printed and
                            // specific-other entries, and every other market region drops the post
                            // card entry; continue skips the Add at the end of the loop.
                            if (SystemConfiguration.Current.MarketRegion == MarketRegionType.RegionUS)
                            {
                                if (name == "JobPropCombo_PaperTypeNumber_LETTERHEAD" || name == "JobPropCombo_PaperTypeNumber_PRE_PRINTED")
                                {
                                    continue;
                                }
                                if (name == "JobPropCombo_PaperTypeNumber_SPECIFIC_OTHER")
                                {
                                    //nothing to do
                                    continue;
                                }
                            }
                            else
                            {
                                if (name == "JobPropCombo_PaperTypeNumber_POST_CARD")
                                {
                                    continue;
                                }
                            }
                            #endregion debug specified case ST-170 ST-181
                        }

                        // Items that survive the filter are added in the order they appear in the
                        // settings XML.
                        _paperTypeCollection.Add(newPaperTypeItem); // we dont use custompapertype. we use "MediaPaperTypeUI"
                    }
                }
            }

            // NAIAD gets one generic custom entry whose Value is the enum name CUSTOM, matching
            // the text Load derives for a custom type and the part Apply parses before any '?'.
            if(DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_NAIAD)
            {
                PaperTypeItemModel item = new PaperTypeItemModel();
                item.DisplayName = MessagesStrings.PaperTypeOptions_Custom;
                item.Value = CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM.ToString();
                _paperTypeCollection.Add(item);
            }
            else
            {
                // Other engines get one entry per custom paper type reported by the first device,
                // each value carrying the custom index after a separator; for example index 3
                // gives CUSTOM?3, which Apply on SILVERBULLET or STINGRAY splits back into the
                // CUSTOM type and MediaCustomPaperNumber 3.
                foreach (PaperTypeItem paperTypeItem in DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList)
                {
                    var newPaperTypeItem = new PaperTypeItemModel();
                    newPaperTypeItem.DisplayName = paperTypeItem.Name;

                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_TIGERSHARK1)
                    {
                        // This engine writes the numeric enum value, an underscore and the index
                        // instead, for example the number for CUSTOM followed by _3.
                        newPaperTypeItem.Value = ((int)CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM).ToString() + "_" + paperTypeItem.Index.ToString();
                    }
                    else
                    {
                        newPaperTypeItem.Value = CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM.ToString() + "?" + paperTypeItem.Index.ToString();
                    }

                    // Type and Weight are copied from the device entry, cast to int.
                    newPaperTypeItem.Type = (int)paperTypeItem.Type;
                    newPaperTypeItem.Weight = (int)paperTypeItem.Weight;

                    _paperTypeCollection.Add(newPaperTypeItem);
                }
            }
        }

        /// <summary>
        /// Color is kept as a string code; Load seeds it with "1" when there is no parent.
        /// </summary>
        public string MediaPaperColor
        {
            get
            {
                return Get<string>(_paperColor);
            }

            set
            {
                Set<string>(_paperColor, value);
                OnPropertyChanged("MediaPaperColor");
            }
        }

        public string MediaCustomPaperColor
        {
            get
            {
                return Get<string>(_customPaperColor);
            }

            set
            {
                Set<string>(_customPaperColor, value);
                OnPropertyChanged("MediaCustomPaperColor");
            }
        }

        /// <summary>
        /// Combined paper type choice for the UI, stored under a fixed key shared by every tray;
        /// its setter raises no notification, and Apply never forwards it to the parent but decodes
        /// it into the separate media attributes. Its layout depends on the engine: CUSTOM?n, a
        /// bare enum name, number_tabbed or type_tabbed.
        /// </summary>
        public string MediaPaperTypeUI
        {
            get
            {
                return Get<string>("MediaPaperTypeUI");
            }

            set
            {
                Set<string>("MediaPaperTypeUI", value);
            }
        }

        /// <summary>
        /// Numeric media type code held as text; Load and MergeOriginalDict run int.Parse on it, so
        /// a non-numeric value throws FormatException there.
        /// </summary>
        public string MediaPaperType
        {
            get
            {
                return Get<string>(_paperType);
            }

            set
            {
                Set<string>(_paperType, value);
                OnPropertyChanged("MediaPaperType");
            }
        }

        public string MediaCustomPaperType
        {
            get
            {
                return Get<string>(_customPaperType);
            }

            set
            {
                Set<string>(_customPaperType, value);
                OnPropertyChanged("MediaCustomPaperType");
            }
        }

        /// <summary>
        /// Index of a custom paper type; on SILVERBULLET, PLEO, APOLLO, HERMES and STINGRAY Apply
        /// sets it from the part after the separator for custom types and resets it to 1 otherwise.
        /// </summary>
        public int MediaCustomPaperNumber
        {
            get
            {
                return Get<int>(_customPaperNumber);
            }

            set
            {
                Set<int>(_customPaperNumber, value);
                OnPropertyChanged("MediaCustomPaperNumber");
            }
        }

        /// <summary>
        /// Weight code as text; on NAIAD Apply forces "0" for custom paper, and a nonzero
        /// MediaWeightUI edit is copied into it afterwards.
        /// </summary>
        public string MediaWeight
        {
            get
            {
                return Get<string>(_weight);
            }

            set
            {
                Set<string>(_weight, value);
                OnPropertyChanged("MediaWeight");
            }
        }

        /// <summary>
        /// UI-only weight choice under a fixed key: "0" corresponds to MediaUseDevice 1 in both
        /// Load and Apply, any other value is copied into MediaWeight. Like MediaPaperTypeUI it
        /// raises no notification and is never sent to the parent.
        /// </summary>
        public string MediaWeightUI
        {
            get
            {
                return Get<string>("MediaWeightUI");
            }

            set
            {
                Set<string>("MediaWeightUI", value);
            }
        }

        /// <summary>
        /// Integer weight, 90 by default without a parent; on NAIAD a recorded edit under the key
        /// MediaWeightValue alone is enough to make Apply re-decode the paper type.
        /// </summary>
        public int MediaWeightValue
        {
            get
            {
                return Get<int>(_weightValue);
            }

            set
            {
                Set<int>(_weightValue, value);
                OnPropertyChanged("MediaWeightValue");
            }
        }

        public string MediaPreprinted
        {
            get
            {
                return Get<string>(_preprinted);
            }

            set
            {
                Set<string>(_preprinted, value);
                OnPropertyChanged("MediaPreprinted");
            }
        }

        public string MediaDrilled
        {
            get
            {
                return Get<string>(_drilled);
            }

            set
            {
                Set<string>(_drilled, value);
                OnPropertyChanged("MediaDrilled");
            }
        }

        public string MediaTabbed
        {
            get
            {
                return Get<string>(_tabbed);
            }

            set
            {
                Set<string>(_tabbed, value);
                OnPropertyChanged("MediaTabbed");
            }
        }


        public string MediaCoatingMaterial
        {
            get
            {
                return Get<string>(_coatingMaterial);
            }

            set
            {
                Set<string>(_coatingMaterial, value);
                OnPropertyChanged("MediaCoatingMaterial");
            }
        }

        /// <summary>
        /// Integer sequence number, 1 by default without a parent.
        /// </summary>
        public int MediaSequence
        {
            get
            {
                return Get<int>(_sequence);
            }

            set
            {
                Set<int>(_sequence, value);
                OnPropertyChanged("MediaSequence");
            }
        }

        /// <summary>
        /// String code, "0" by default without a parent; it takes no part in the paper type
        /// conversion.
        /// </summary>
        public string MediaGlossFine
        {
            get
            {
                return Get<string>(_glossFine);
            }

            set
            {
                Set<string>(_glossFine, value);
                OnPropertyChanged("MediaGlossFine");
            }
        }

        /// <summary>
        /// Unsigned code read into the media type info on NAIAD and STINGRAY, and written back from
        /// the converted info by Apply on those two engines.
        /// </summary>
        public uint MediaFeedAssist
        {
            get
            {
                return Get<uint>(_feedAssist);
            }

            set
            {
                Set<uint>(_feedAssist, value);
                OnPropertyChanged("MediaFeedAssist");
            }
        }

        /// <summary>
        /// Unsigned flag; a value of 1 makes Load show MediaWeightUI as "0". Only STINGRAY passes
        /// it into the conversion, and Apply also sets it from MediaWeightUI.
        /// </summary>
        public uint MediaUseDevice
        {
            get
            {
                return Get<uint>(_useDevice);
            }

            set
            {
                Set<uint>(_useDevice, value);
                OnPropertyChanged("MediaUseDevice");
            }
        }
        #endregion


        /// <summary>
        /// The flags for PaperSizeListModel are passed positionally. The list's load result is
        /// ignored, so completed always receives true whatever the list reports.
        /// </summary>
        protected void InitializePaperSizeCollection(Action<bool> completed)
        {
            _paperSizeCollection = new PaperSizeListModel(1, false, false, true, true, false, false, false, false, true);

            _paperSizeCollection.Load(
                (res) =>
                {
                    completed(true);
                }
            );
        }

        /// <summary>
        /// Inside the callback the order matters: the dictionaries are replaced first, then
        /// MediaWeightUI, the paper size selection and the paper type UI entry are derived from
        /// values read back through the properties.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            InitializePaperSizeCollection(
                (result) =>
                {
                    var originalDict = new PropDict();

                    // With a parent, all nineteen keys are copied using the same value types as
                    // the properties, so the exact casts in Apply unbox them correctly.
                    if (_parentModel != null)
                    {
                        originalDict.Add(_paperSizeType, _parentModel.GetParameter<int>(_paperSizeType));
                        originalDict.Add(_paperSizeName, _parentModel.GetParameter<string>(_paperSizeName));
                        originalDict.Add(_paperSizeWidth, _parentModel.GetParameter<int>(_paperSizeWidth));
                        originalDict.Add(_paperSizeLength, _parentModel.GetParameter<int>(_paperSizeLength));
                        originalDict.Add(_paperColor, _parentModel.GetParameter<string>(_paperColor));
                        originalDict.Add(_customPaperColor, _parentModel.GetParameter<string>(_customPaperColor));
                        originalDict.Add(_paperType, _parentModel.GetParameter<string>(_paperType));
                        originalDict.Add(_customPaperType, _parentModel.GetParameter<string>(_customPaperType));
                        originalDict.Add(_customPaperNumber, _parentModel.GetParameter<int>(_customPaperNumber));
                        originalDict.Add(_weight, _parentModel.GetParameter<string>(_weight));
                        originalDict.Add(_weightValue, _parentModel.GetParameter<int>(_weightValue));
                        originalDict.Add(_preprinted, _parentModel.GetParameter<string>(_preprinted));
                        originalDict.Add(_drilled, _parentModel.GetParameter<string>(_drilled));
                        originalDict.Add(_tabbed, _parentModel.GetParameter<string>(_tabbed));
                        originalDict.Add(_coatingMaterial, _parentModel.GetParameter<string>(_coatingMaterial));
                        originalDict.Add(_sequence, _parentModel.GetParameter<int>(_sequence));
                        originalDict.Add(_glossFine, _parentModel.GetParameter<string>(_glossFine));
                        originalDict.Add(_feedAssist, _parentModel.GetParameter<uint>(_feedAssist));
                        originalDict.Add(_useDevice, _parentModel.GetParameter<uint>(_useDevice));
                    }
                    else
                    {
                        // Without a parent, fixed defaults are used; each literal's type (int,
                        // string, or uint via the u suffix) must match its property, because Apply
                        // unboxes with exact casts.
                        originalDict.Add(_paperSizeType, 0);
                        originalDict.Add(_paperSizeName, "");
                        //If the widht and length of custom paper size are 0 when user open "custom paper type" dialog, default value will be set to dialog that cause value change.
                        // Therefore, custom paper size width and length will send to ULD, then conver to UPD cause the job unrecognized. Changed defalut value of width and length to DefaultCustomPaperSizeWidth and DefaultCustomPaperSizeLength.
                        originalDict.Add(_paperSizeWidth, DeviceInfo.Items[0].DefaultCustomPaperSizeWidth);
                        originalDict.Add(_paperSizeLength, DeviceInfo.Items[0].DefaultCustomPaperSizeLength);
                        // Codes are strings such as "0" so the int.Parse calls below succeed on
                        // this path.
                        originalDict.Add(_paperColor, "1");
                        originalDict.Add(_customPaperColor, "");
                        originalDict.Add(_paperType, "0");
                        originalDict.Add(_customPaperType, "");
                        originalDict.Add(_customPaperNumber, 1);
                        originalDict.Add(_weight, "0");
                        originalDict.Add(_weightValue, 90);
                        originalDict.Add(_preprinted, "0");
                        originalDict.Add(_drilled, "0");
                        originalDict.Add(_tabbed, "0");
                        originalDict.Add(_coatingMaterial, "0");
                        originalDict.Add(_sequence, 1);
                        originalDict.Add(_glossFine, "0");
                        originalDict.Add(_feedAssist, 0u);
                        originalDict.Add(_useDevice, 0u);
                    }

                    // Assigned before anything below reads the properties; the modified set starts
                    // empty, so calling Load again discards earlier edits.
                    _originalDict = originalDict;
                    _modifiedDict = new PropDict();

                    // For example MediaUseDevice 1 gives "0"; with MediaUseDevice 0 and
                    // MediaWeight "3" it gives "3". Apply reverses this mapping.
                    _originalDict.Add("MediaWeightUI", MediaUseDevice == 1u ? "0" : MediaWeight);
                    // _paperSizeCollection was created by InitializePaperSizeCollection before
                    // this callback was invoked, so the selection can be made here.
                    InitPaperSizeSelection();

                    // Each engine branch builds a media type info from the parsed string codes and
                    // converts it to one combined type under the emulation engine; the branches
                    // differ in which fields they pass and how the result is written, and each
                    // must stay in step with the matching branch of Apply.
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_NAIAD)
                    {
                        var mediaTypeInfo = new MediaTypeInfoItemModel(CommonInfoEnum.COMM_CONV_MEDIA_TYPE.COMM_CONV_PLAIN)
                        {
                            PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)int.Parse(MediaPaperType),
                            CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)int.Parse(MediaCoatingMaterial),
                            Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)int.Parse(MediaTabbed),
                            Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)int.Parse(MediaDrilled),
                            Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)int.Parse(MediaPreprinted),
                            Weight = (CommonInfoEnum.COMM_MEDIA_WEIGHT)int.Parse(MediaWeight),
                            FeedAssist = (CommonInfoEnum.COMM_MEDIA_FEED_ASSIST)MediaFeedAssist
                        };

                        // NAIAD stores just the enum name, for example CUSTOM, with no custom
                        // number.
                        var convertMediaType = MediaTypeInfoConverter.GetConvertMediaType(mediaTypeInfo, UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_EMULATION);

                        _originalDict.Add("MediaPaperTypeUI", convertMediaType.ToString());

                        // Only the NAIAD, SILVERBULLET and STINGRAY branches build the paper type
                        // list.
                        initializePaperTypeCollection();
                    }
                    else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_SILVERBULLET)
                    {
                        var mediaTypeInfo = new MediaTypeInfoItemModel(CommonInfoEnum.COMM_CONV_MEDIA_TYPE.COMM_CONV_PLAIN)
                        {
                            PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)int.Parse(MediaPaperType),
                            CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)int.Parse(MediaCoatingMaterial),
                            Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)int.Parse(MediaTabbed),
                            Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)int.Parse(MediaDrilled),
                            Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)int.Parse(MediaPreprinted),
                            Weight = (CommonInfoEnum.COMM_MEDIA_WEIGHT)int.Parse(MediaWeight)
                        };

                        var convertMediaType = MediaTypeInfoConverter.GetConvertMediaType(mediaTypeInfo, UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_EMULATION);

                        // A custom result carries the number after '?', for example custom number
                        // 2 gives CUSTOM?2, which Apply splits to restore MediaCustomPaperNumber.
                        if (convertMediaType == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM)
                        {
                            _originalDict.Add("MediaPaperTypeUI", convertMediaType.ToString() + "?" + MediaCustomPaperNumber.ToString());
                        }
                        else
                        {
                            _originalDict.Add("MediaPaperTypeUI", convertMediaType.ToString());
                        }

                        initializePaperTypeCollection();
                    }
                    else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_PLEO || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_APOLLO || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_HERMES)
                    {
                        var mediaTypeInfo = new MediaTypeInfoItemModel(CommonInfoEnum.COMM_CONV_MEDIA_TYPE.COMM_CONV_PLAIN)
                        {
                            PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)int.Parse(MediaPaperType),
                            CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)int.Parse(MediaCoatingMaterial),
                            Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)int.Parse(MediaTabbed),
                            Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)int.Parse(MediaDrilled),
                            Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)int.Parse(MediaPreprinted),
                            Weight = (CommonInfoEnum.COMM_MEDIA_WEIGHT)int.Parse(MediaWeight)
                        };

                        var convertMediaType = MediaTypeInfoConverter.GetConvertMediaType(mediaTypeInfo, UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_EMULATION);

                        // These engines store the numeric enum value joined to MediaTabbed by '_',
                        // for example tabbed "1" gives the number followed by _1; Apply parses
                        // that number with Enum.Parse, which accepts numeric strings. No paper
                        // type list is built here.
                        _originalDict.Add("MediaPaperTypeUI", (int)convertMediaType + "_" + MediaTabbed);

                    }
                    else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_STINGRAY)
                    {
                        // STINGRAY is the only branch that also passes UseDevice into the
                        // conversion.
                        var mediaTypeInfo = new MediaTypeInfoItemModel(CommonInfoEnum.COMM_CONV_MEDIA_TYPE.COMM_CONV_PLAIN)
                        {
                            PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)int.Parse(MediaPaperType),
                            CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)int.Parse(MediaCoatingMaterial),
                            Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)int.Parse(MediaTabbed),
                            Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)int.Parse(MediaDrilled),
                            Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)int.Parse(MediaPreprinted),
                            Weight = (CommonInfoEnum.COMM_MEDIA_WEIGHT)int.Parse(MediaWeight),
                            FeedAssist = (CommonInfoEnum.COMM_MEDIA_FEED_ASSIST)MediaFeedAssist,
                            UseDevice = (CommonInfoEnum.COMM_MEDIA_USE_DEVICE)MediaUseDevice
                        };

                        var convertMediaType = MediaTypeInfoConverter.GetConvertMediaType(mediaTypeInfo, UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_EMULATION);

                        if (convertMediaType == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM)
                        {
                            _originalDict.Add("MediaPaperTypeUI", convertMediaType.ToString() + "?" + MediaCustomPaperNumber.ToString());
                        }
                        else
                        {
                            _originalDict.Add("MediaPaperTypeUI", convertMediaType.ToString());
                        }

                        initializePaperTypeCollection();
                    }
                    else
                    {
                        // Any other engine uses the raw paper type and tabbed codes, for example
                        // "0_0" for the defaults, with no conversion.
                        _originalDict.Set("MediaPaperTypeUI", MediaPaperType + "_" + MediaTabbed);
                    }

                    // Reported as success on every path that reaches this line; a failing
                    // int.Parse or Enum conversion above throws inside the callback instead.
                    completed(true);
                }
            );
        }

        #region Init Model For Paper Size
        /// <summary>
        /// Chooses the list item for the stored size: by name when MediaPaperSizeName is non-empty,
        /// otherwise split paper by its display string or any other size by matching PaperSizeValue
        /// to MediaPaperSizeType, with the first match winning. It assigns the field directly, so
        /// no size attributes are rewritten and no change is raised.
        /// </summary>
        public void InitPaperSizeSelection()
        {
            bool isSelected = false;
            foreach (var item in _paperSizeCollection)
            {
                if (MediaPaperSizeName != "")
                {
                    if (item.PaperSizeName == MediaPaperSizeName)
                    {
                        _selectedPaperSizeItem = item;
                        isSelected = true;
                        break;
                    }
                }
                else
                {
                    // Split paper is matched by its display string rather than its numeric value.
                    if (MediaPaperSizeType == (int)CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SPLIT_PAPER)
                    {
                        if (item.PaperSizeName == ((CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SPLIT_PAPER).GetString()))
                        {
                            _selectedPaperSizeItem = item;
                            isSelected = true;
                            break;
                        }
                    }
                    else if ((int)item.PaperSizeValue == MediaPaperSizeType)
                    {
                        _selectedPaperSizeItem = item;
                        isSelected = true;
                        break;
                    }
                }
            }

            // With no match the split paper entry is used; if that is missing too, the previous
            // selection, which may be null, is left in place.
            if (!isSelected)
            {
                foreach (var item in _paperSizeCollection)
                {
                    if (item.PaperSizeName == ((CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SPLIT_PAPER).GetString()))
                    {
                        _selectedPaperSizeItem = item;
                        break;
                    }
                }
            }

            // Logged on every call, whether or not any item matched.
            Logger.Info("_selectedPaperSizeItem selected.");
        }
        #endregion Init Model For Paper Size

        /// <summary>
        /// When no edits are recorded it only calls completed(true). Otherwise it first normalizes
        /// the edited values, then forwards each modified entry whose key is one of the nineteen
        /// parameter names to the parent.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (_modifiedDict.Length > 0)
            {
                // Predefined sizes are saved with an empty name, so a later InitPaperSizeSelection
                // matches them by type; other size types keep their name.
                if (_modifiedDict.Contains(_paperSizeName))
                {
                    if (SelectedPaperSizeItem.PaperSizeType == DataGridStrings.papersize_type_predefined)
                    {
                        MediaPaperSizeName = "";
                    }
                }

                // Decoding runs when the UI paper type entry was edited, or on NAIAD when an entry
                // named MediaCustomPaperType or MediaWeightValue was; each engine branch then
                // reverses the encoding Load used for it.
                if (_modifiedDict.Contains("MediaPaperTypeUI") || 
                    (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_NAIAD
                    && (_modifiedDict.Contains("MediaCustomPaperType")
                    || _modifiedDict.Contains("MediaWeightValue"))))
                {
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_NAIAD)
                    {
                        // Only the part before '?' is used on NAIAD; a value such as CUSTOM yields
                        // a single element.
                        var items = MediaPaperTypeUI.Split('?');
                        var mediaTypeInfo = MediaTypeInfoConverter.GetMediaTypeInfo((CommonInfoEnum.COMM_CONV_MEDIA_TYPE)Enum.Parse(typeof(CommonInfoEnum.COMM_CONV_MEDIA_TYPE), items[0]));

                        MediaPaperType = ((int)mediaTypeInfo.PaperType).ToString();
                        MediaCoatingMaterial = ((int)mediaTypeInfo.CoatingMaterial).ToString();
                        MediaTabbed = ((int)mediaTypeInfo.Tabbed).ToString();
                        MediaDrilled = ((int)mediaTypeInfo.Drilled).ToString();
                        MediaPreprinted = ((int)mediaTypeInfo.Preprinted).ToString();
                        // Custom media get weight "0" instead of the converted weight.
                        if (mediaTypeInfo.PaperType == CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM)
                        {
                            MediaWeight = "0";
                        }
                        else
                        {
                            MediaWeight = ((int)mediaTypeInfo.Weight).ToString();
                        }
                        MediaFeedAssist = (uint)mediaTypeInfo.FeedAssist;



                    }
                    else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_SILVERBULLET)
                    {
                        // items[1] must exist whenever the parsed type is custom, for example
                        // CUSTOM?2 gives MediaCustomPaperNumber 2; non-custom types reset the
                        // number to 1.
                        var items = MediaPaperTypeUI.Split('?');
                        var mediaTypeInfo = MediaTypeInfoConverter.GetMediaTypeInfo((CommonInfoEnum.COMM_CONV_MEDIA_TYPE)Enum.Parse(typeof(CommonInfoEnum.COMM_CONV_MEDIA_TYPE), items[0]));

                        if (mediaTypeInfo.PaperType == CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM)
                        {
                            MediaCustomPaperNumber = int.Parse(items[1]);
                        }
                        else
                        {
                            MediaCustomPaperNumber = 1;
                        }

                        MediaPaperType = ((int)mediaTypeInfo.PaperType).ToString();
                        MediaCoatingMaterial = ((int)mediaTypeInfo.CoatingMaterial).ToString();
                        MediaTabbed = ((int)mediaTypeInfo.Tabbed).ToString();
                        MediaDrilled = ((int)mediaTypeInfo.Drilled).ToString();
                        MediaPreprinted = ((int)mediaTypeInfo.Preprinted).ToString();
                        MediaWeight = ((int)mediaTypeInfo.Weight).ToString();
                    }
                    else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_PLEO || 
                             DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_APOLLO ||
                             DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_HERMES)
                    {
                        // Split on '_', for example the number followed by _1; items[0] goes to
                        // Enum.Parse, and for custom types items[1] becomes the custom number,
                        // otherwise the tabbed part is ignored because MediaTabbed comes from the
                        // converted info.
                        var items = MediaPaperTypeUI.Split('_');
                        var mediaTypeInfo = MediaTypeInfoConverter.GetMediaTypeInfo((CommonInfoEnum.COMM_CONV_MEDIA_TYPE)Enum.Parse(typeof(CommonInfoEnum.COMM_CONV_MEDIA_TYPE), items[0]));

                        if (mediaTypeInfo.PaperType == CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM)
                        {
                            MediaCustomPaperNumber = int.Parse(items[1]);
                        }
                        else
                        {
                            MediaCustomPaperNumber = 1;
                        }

                        MediaPaperType = ((int)mediaTypeInfo.PaperType).ToString();
                        MediaCoatingMaterial = ((int)mediaTypeInfo.CoatingMaterial).ToString();
                        MediaTabbed = ((int)mediaTypeInfo.Tabbed).ToString();
                        MediaDrilled = ((int)mediaTypeInfo.Drilled).ToString();
                        MediaPreprinted = ((int)mediaTypeInfo.Preprinted).ToString();
                        MediaWeight = ((int)mediaTypeInfo.Weight).ToString();
                    }
                    else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_STINGRAY)
                    {
                        // Same '?' layout as SILVERBULLET, with FeedAssist and UseDevice also
                        // written back from the converted info.
                        var items = MediaPaperTypeUI.Split('?');
                        var mediaTypeInfo = MediaTypeInfoConverter.GetMediaTypeInfo((CommonInfoEnum.COMM_CONV_MEDIA_TYPE)Enum.Parse(typeof(CommonInfoEnum.COMM_CONV_MEDIA_TYPE), items[0]));

                        if (mediaTypeInfo.PaperType == CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM)
                        {
                            MediaCustomPaperNumber = int.Parse(items[1]);
                        }
                        else
                        {
                            MediaCustomPaperNumber = 1;
                        }

                        MediaPaperType = ((int)mediaTypeInfo.PaperType).ToString();
                        MediaCoatingMaterial = ((int)mediaTypeInfo.CoatingMaterial).ToString();
                        MediaTabbed = ((int)mediaTypeInfo.Tabbed).ToString();
                        MediaDrilled = ((int)mediaTypeInfo.Drilled).ToString();
                        MediaPreprinted = ((int)mediaTypeInfo.Preprinted).ToString();
                        MediaWeight = ((int)mediaTypeInfo.Weight).ToString();
                        MediaFeedAssist = (uint)mediaTypeInfo.FeedAssist;
                        MediaUseDevice = (uint)mediaTypeInfo.UseDevice;
                    }
                    else
                    {
                        // Fallback layout type_tabbed: both parts go straight into MediaPaperType
                        // and MediaTabbed without conversion, so items[1] must exist.
                        var items = MediaPaperTypeUI.Split('_');

                        MediaPaperType = items[0];

                        MediaTabbed = items[1];
                    }
                }

                // Reverses the mapping from Load: "0" sets MediaUseDevice to 1 and leaves
                // MediaWeight alone, any other value becomes the weight with MediaUseDevice 0. It
                // runs after the paper type step, so on NAIAD a weight chosen here replaces the
                // "0" forced for custom media.
                if (_modifiedDict.Contains("MediaWeightUI") && MediaWeightUI != null)
                {
                    if (MediaWeightUI == "0")
                    {
                        MediaUseDevice = 1u;
                    }
                    else
                    {
                        MediaWeight = MediaWeightUI;
                        MediaUseDevice = 0u;
                    }
                }
                // Without a parent the normalized values stay in this model's dictionaries and the
                // method ends here.
                if (_parentModel == null)
                {
                    completed(true);
                    return;
                }
                // Read after the steps above, so it sees whatever those setters stored in the
                // modified set.
                foreach (var keyValPair in _modifiedDict.item)
                {
                    // Keys are compared against the tray-specific names; entries such as
                    // MediaPaperTypeUI and MediaWeightUI match none and are not forwarded.
                    if (keyValPair.key == _paperSizeType)
                    {
                        // Each cast unboxes the stored object, so the value must have exactly the
                        // property's type, for example an int for the size type and a uint for
                        // feed assist; a mismatch throws InvalidCastException.
                        _parentModel.SetParameter<int>(_paperSizeType, (Int32)keyValPair.val);
                    }
                    else if (keyValPair.key == _paperSizeName)
                    {
                        _parentModel.SetParameter<string>(_paperSizeName, (string)keyValPair.val);
                    }
                    else if (keyValPair.key == _paperSizeWidth)
                    {
                        _parentModel.SetParameter<int>(_paperSizeWidth, (Int32)keyValPair.val);
                    }
                    else if (keyValPair.key == _paperSizeLength)
                    {
                        _parentModel.SetParameter<int>(_paperSizeLength, (Int32)keyValPair.val);
                    }
                    else if (keyValPair.key == _paperColor)
                    {
                        _parentModel.SetParameter<string>(_paperColor, (string)keyValPair.val);
                    }
                    else if (keyValPair.key == _customPaperColor)
                    {
                        _parentModel.SetParameter<string>(_customPaperColor, (string)keyValPair.val);
                    }
                    else if (keyValPair.key == _paperType)
                    {
                        _parentModel.SetParameter<string>(_paperType, (string)keyValPair.val);
                    }
                    else if (keyValPair.key == _customPaperType)
                    {
                        _parentModel.SetParameter<string>(_customPaperType, (string)keyValPair.val);
                    }
                    else if (keyValPair.key == _customPaperNumber)
                    {
                        _parentModel.SetParameter<int>(_customPaperNumber, (Int32)keyValPair.val);
                    }
                    else if (keyValPair.key == _weight)
                    {
                        _parentModel.SetParameter<string>(_weight, (string)keyValPair.val);
                    }
                    else if (keyValPair.key == _weightValue)
                    {
                        _parentModel.SetParameter<int>(_weightValue, (Int32)keyValPair.val);
                    }
                    else if (keyValPair.key == _preprinted)
                    {
                        _parentModel.SetParameter<string>(_preprinted, (string)keyValPair.val);
                    }
                    else if (keyValPair.key == _drilled)
                    {
                        _parentModel.SetParameter<string>(_drilled, (string)keyValPair.val);
                    }
                    else if (keyValPair.key == _tabbed)
                    {
                        _parentModel.SetParameter<string>(_tabbed, (string)keyValPair.val);
                    }
                    else if (keyValPair.key == _coatingMaterial)
                    {
                        _parentModel.SetParameter<string>(_coatingMaterial, (string)keyValPair.val);
                    }
                    else if (keyValPair.key == _sequence)
                    {
                        _parentModel.SetParameter<int>(_sequence, (Int32)keyValPair.val);
                    }
                    else if (keyValPair.key == _glossFine)
                    {
                        _parentModel.SetParameter<string>(_glossFine, (string)keyValPair.val);
                    }
                    else if (keyValPair.key == _feedAssist)
                    {
                        _parentModel.SetParameter<uint>(_feedAssist, (uint)keyValPair.val);
                    }
                    else if (keyValPair.key == _useDevice)
                    {
                        _parentModel.SetParameter<uint>(_useDevice, (uint)keyValPair.val);
                    }
                }
            }

            // Reached both when nothing was modified and after forwarding to the parent.
            completed(true);
        }

        /// <summary>
        /// Replaces the original values with a copy of dict and recomputes the derived UI entries.
        /// Unlike Load it keeps the modified set and does not rebuild the paper size list, so Load
        /// must have run first for InitPaperSizeSelection to find the list.
        /// </summary>
        public void MergeOriginalDict(PropDict dict)
        {
            _originalDict = new PropDict();
            _originalDict.Merge(dict);

            // Recomputed from the merged values by the same rule as Load, for example
            // MediaUseDevice 1 gives "0".
            _originalDict.Set("MediaWeightUI", MediaUseDevice == 1u ? "0" : MediaWeight);

            InitPaperSizeSelection();

            // Only NAIAD and SILVERBULLET get converted values here; every other engine, including
            // PLEO, APOLLO, HERMES and STINGRAY, gets the raw MediaPaperType_MediaTabbed form from
            // the last branch.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_NAIAD)
            {
                var mediaTypeInfo = new MediaTypeInfoItemModel(CommonInfoEnum.COMM_CONV_MEDIA_TYPE.COMM_CONV_PLAIN)
                {
                    PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)int.Parse(MediaPaperType),
                    CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)int.Parse(MediaCoatingMaterial),
                    Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)int.Parse(MediaTabbed),
                    Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)int.Parse(MediaDrilled),
                    Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)int.Parse(MediaPreprinted),
                    Weight = (CommonInfoEnum.COMM_MEDIA_WEIGHT)int.Parse(MediaWeight),
                    FeedAssist = (CommonInfoEnum.COMM_MEDIA_FEED_ASSIST)MediaFeedAssist
                };

                var convertMediaType = MediaTypeInfoConverter.GetConvertMediaType(mediaTypeInfo, UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_EMULATION);

                _originalDict.Set("MediaPaperTypeUI", convertMediaType.ToString());

                initializePaperTypeCollection();
            }
            else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_SILVERBULLET)
            {
                var mediaTypeInfo = new MediaTypeInfoItemModel(CommonInfoEnum.COMM_CONV_MEDIA_TYPE.COMM_CONV_PLAIN)
                {
                    PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)int.Parse(MediaPaperType),
                    CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)int.Parse(MediaCoatingMaterial),
                    Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)int.Parse(MediaTabbed),
                    Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)int.Parse(MediaDrilled),
                    Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)int.Parse(MediaPreprinted),
                    Weight = (CommonInfoEnum.COMM_MEDIA_WEIGHT)int.Parse(MediaWeight)
                };

                var convertMediaType = MediaTypeInfoConverter.GetConvertMediaType(mediaTypeInfo, UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_EMULATION);

                if (convertMediaType == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM)
                {
                    _originalDict.Set("MediaPaperTypeUI", convertMediaType.ToString() + "?" + MediaCustomPaperNumber.ToString());
                }
                else
                {
                    _originalDict.Set("MediaPaperTypeUI", convertMediaType.ToString());
                }

                initializePaperTypeCollection();
            }
            else
            {
                _originalDict.Set("MediaPaperTypeUI", MediaPaperType + "_" + MediaTabbed);
            }

            // A null property name is the usual signal that every property may have changed, so
            // bound views re-read them all.
            OnPropertyChanged(null);
        }

        /// <summary>
        /// Replaces the recorded edits with a copy of dict; Apply then treats those entries as
        /// changes, and nothing is recomputed from them here.
        /// </summary>
        public void MergeModifiedDict(PropDict dict)
        {
            _modifiedDict = new PropDict();
            _modifiedDict.Merge(dict);

            OnPropertyChanged(null);
        }

        /// <summary>
        /// Builds a new dictionary with the originals merged first and the edits second, so the
        /// caller gets the combined set without holding this model's own dictionaries.
        /// </summary>
        public PropDict GetMergeDict()
        {
            var mergeDict = new PropDict();

            mergeDict.Merge(_originalDict);
            mergeDict.Merge(_modifiedDict);

            return mergeDict;
        }

        /// <summary>
        /// Returns a new dictionary holding only the edits; adding to or removing from it does not
        /// change _modifiedDict.
        /// </summary>
        public PropDict GetModifiedDict()
        {
            var modifiedDict = new PropDict();
            modifiedDict.Merge(_modifiedDict);

            return modifiedDict;
        }
    }
}
