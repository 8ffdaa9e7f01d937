/*
 * Holds the stock (paper) settings for one kind of page in a print job and exchanges them with an
 * optional parent model. The constructor picks the set of parameter key names for the given tray
 * kind, so the same Stock* properties read and write tray-specific entries. Load first fills the
 * paper size list asynchronously, then seeds _originalDict from the parent or from fixed defaults,
 * selects the matching size and builds a combined "StockPaperTypeUI" value. Apply splits that
 * combined value back into separate media fields and forwards every modified key to the parent.
 * MergeOriginalDict, MergeModifiedDict and the two Get*Dict methods let other code replace or read
 * the state.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework.Models.Platform;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// One instance serves one tray kind; the key-name fields decide which entries of the property
    /// dictionaries its properties touch.
    /// </summary>
    public class CustomStockModel : PropsDialogModel
    {
        /// <summary>
        /// Source of the initial values in Load and target of Apply; when null, Load uses fixed
        /// defaults and Apply forwards nothing.
        /// </summary>
        private ICustomStockModel _parentModel;

        /// <summary>
        /// Stays null until Load (through InitializePaperSizeCollection) builds it;
        /// InitPaperSizeSelection iterates it and assumes it is there.
        /// </summary>
        protected PaperSizeListModel _paperSizeCollection;

        /// <summary>
        /// InitPaperSizeSelection writes this field directly, which skips the size writes and the
        /// notification that the SelectedPaperSizeItem setter performs.
        /// </summary>
        protected PaperSizeItemModel _selectedPaperSizeItem;

        /// <summary>
        /// This and the string fields below hold dictionary key names, not values; the constructor
        /// fills them and every Stock* property uses one as its key.
        /// </summary>
        private string _paperSizeName;

        private string _paperSizeType;

        private string _paperSizeWidth;

        private string _paperSizeLength;

        /// <summary>
        /// Built only on the MM3QP engine path of Load and MergeOriginalDict; otherwise it stays
        /// null.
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


        /// <summary>
        /// Key names are reset to the Default* set first and the switch then overwrites them, e.g.
        /// PaperTrayEnum.Separators makes StockPaperColor use the key "SeparatorsStockPaperColor".
        /// </summary>
        public CustomStockModel(PaperTrayEnum param, ICustomStockModel model = null)
        {
            _parentModel = model;
            // Must run before the switch: any PaperTrayEnum value the switch does not list keeps
            // these Default* keys.
            SetDefaultAttrNames();

            switch (param)
            {
                // These five tray kinds share the plain Stock* keys, so their instances read and
                // write the same parameters.
                case PaperTrayEnum.Normal:
                case PaperTrayEnum.FrontCover:
                case PaperTrayEnum.BackCover:
                case PaperTrayEnum.SlipSheet:
                case PaperTrayEnum.ExceptionPage:
                    _paperSizeType = "StockPaperSizeType";
                    _paperSizeName = "StockPaperSizeName";
                    _paperSizeWidth = "StockPaperSizeWidth";
                    _paperSizeLength = "StockPaperSizeLength";
                    _paperColor = "StockPaperColor";
                    _customPaperColor = "StockCustomPaperColor";
                    _paperType = "StockPaperType";
                    _customPaperType = "StockCustomPaperType";
                    _customPaperNumber = "StockCustomPaperNumber";
                    _weight = "StockWeight";
                    _weightValue = "StockWeightValue";
                    _preprinted = "StockPreprinted";
                    _drilled = "StockDrilled";
                    _tabbed = "StockTabbed";
                    _coatingMaterial = "StockCoatingMaterial";
                    _sequence = "StockSequence";
                    _glossFine = "StockGlossFine";
                    _feedAssist = "StockFeedAssist";
                    break;
                case PaperTrayEnum.Separators:
                    _paperSizeType = "SeparatorsStockPaperSizeType";
                    _paperSizeName = "SeparatorsStockPaperSizeName";
                    _paperSizeWidth = "SeparatorsStockPaperSizeWidth";
                    _paperSizeLength = "SeparatorsStockPaperSizeLength";
                    _paperColor = "SeparatorsStockPaperColor";
                    _customPaperColor = "SeparatorsStockCustomPaperColor";
                    _paperType = "SeparatorsStockPaperType";
                    _customPaperType = "SeparatorsStockCustomPaperType";
                    _customPaperNumber = "SeparatorsStockCustomPaperNumber";
                    _weight = "SeparatorsStockWeight";
                    _weightValue = "SeparatorsStockWeightValue";
                    _preprinted = "SeparatorsStockPreprinted";
                    _drilled = "SeparatorsStockDrilled";
                    _tabbed = "SeparatorsStockTabbed";
                    _coatingMaterial = "SeparatorsStockCoatingMaterial";
                    _sequence = "SeparatorsStockSequence";
                    _glossFine = "SeparatorsStockGlossFine";
                    _feedAssist = "SeparatorsStockFeedAssist";
                    break;
                // InsertBefore maps to the BlankPapersFront keys, and InsertAfter below maps to
                // BlankPapersBack.
                case PaperTrayEnum.InsertBefore:
                    _paperSizeType = "BlankPapersFrontStockPaperSizeType";
                    _paperSizeName = "BlankPapersFrontStockPaperSizeName";
                    _paperSizeWidth = "BlankPapersFrontStockPaperSizeWidth";
                    _paperSizeLength = "BlankPapersFrontStockPaperSizeLength";
                    _paperColor = "BlankPapersFrontStockPaperColor";
                    _customPaperColor = "BlankPapersFrontStockCustomPaperColor";
                    _paperType = "BlankPapersFrontStockPaperType";
                    _customPaperType = "BlankPapersFrontStockCustomPaperType";
                    _customPaperNumber = "BlankPapersFrontStockCustomPaperNumber";
                    _weight = "BlankPapersFrontStockWeight";
                    _weightValue = "BlankPapersFrontStockWeightValue";
                    _preprinted = "BlankPapersFrontStockPreprinted";
                    _drilled = "BlankPapersFrontStockDrilled";
                    _tabbed = "BlankPapersFrontStockTabbed";
                    _coatingMaterial = "BlankPapersFrontStockCoatingMaterial";
                    _sequence = "BlankPapersFrontStockSequence";
                    _glossFine = "BlankPapersFrontStockGlossFine";
                    _feedAssist = "BlankPapersFrontStockFeedAssist";
                    break;
                case PaperTrayEnum.InsertAfter:
                    _paperSizeType = "BlankPapersBackStockPaperSizeType";
                    _paperSizeName = "BlankPapersBackStockPaperSizeName";
                    _paperSizeWidth = "BlankPapersBackStockPaperSizeWidth";
                    _paperSizeLength = "BlankPapersBackStockPaperSizeLength";
                    _paperColor = "BlankPapersBackStockPaperColor";
                    _customPaperColor = "BlankPapersBackStockCustomPaperColor";
                    _paperType = "BlankPapersBackStockPaperType";
                    _customPaperType = "BlankPapersBackStockCustomPaperType";
                    _customPaperNumber = "BlankPapersBackStockCustomPaperNumber";
                    _weight = "BlankPapersBackStockWeight";
                    _weightValue = "BlankPapersBackStockWeightValue";
                    _preprinted = "BlankPapersBackStockPreprinted";
                    _drilled = "BlankPapersBackStockDrilled";
                    _tabbed = "BlankPapersBackStockTabbed";
                    _coatingMaterial = "BlankPapersBackStockCoatingMaterial";
                    _sequence = "BlankPapersBackStockSequence";
                    _glossFine = "BlankPapersBackStockGlossFine";
                    _feedAssist = "BlankPapersBackStockFeedAssist";
                    break;
                // FirstTray uses the Imposition1st key prefix, and PrintCoverPage below uses
                // CoverPage.
                case PaperTrayEnum.FirstTray:
                    _paperSizeType = "Imposition1stStockPaperSizeType";
                    _paperSizeName = "Imposition1stStockPaperSizeName";
                    _paperSizeWidth = "Imposition1stStockPaperSizeWidth";
                    _paperSizeLength = "Imposition1stStockPaperSizeLength";
                    _paperColor = "Imposition1stStockPaperColor";
                    _customPaperColor = "Imposition1stStockCustomPaperColor";
                    _paperType = "Imposition1stStockPaperType";
                    _customPaperType = "Imposition1stStockCustomPaperType";
                    _customPaperNumber = "Imposition1stStockCustomPaperNumber";
                    _weight = "Imposition1stStockWeight";
                    _weightValue = "Imposition1stStockWeightValue";
                    _preprinted = "Imposition1stStockPreprinted";
                    _drilled = "Imposition1stStockDrilled";
                    _tabbed = "Imposition1stStockTabbed";
                    _coatingMaterial = "Imposition1stStockCoatingMaterial";
                    _sequence = "Imposition1stStockSequence";
                    _glossFine = "Imposition1stStockGlossFine";
                    _feedAssist = "Imposition1stStockFeedAssist";
                    break;
                case PaperTrayEnum.PrintCoverPage:
                    _paperSizeType = "CoverPageStockPaperSizeType";
                    _paperSizeName = "CoverPageStockPaperSizeName";
                    _paperSizeWidth = "CoverPageStockPaperSizeWidth";
                    _paperSizeLength = "CoverPageStockPaperSizeLength";
                    _paperColor = "CoverPageStockPaperColor";
                    _customPaperColor = "CoverPageStockCustomPaperColor";
                    _paperType = "CoverPageStockPaperType";
                    _customPaperType = "CoverPageStockCustomPaperType";
                    _customPaperNumber = "CoverPageStockCustomPaperNumber";
                    _weight = "CoverPageStockWeight";
                    _weightValue = "CoverPageStockWeightValue";
                    _preprinted = "CoverPageStockPreprinted";
                    _drilled = "CoverPageStockDrilled";
                    _tabbed = "CoverPageStockTabbed";
                    _coatingMaterial = "CoverPageStockCoatingMaterial";
                    _sequence = "CoverPageStockSequence";
                    _glossFine = "CoverPageStockGlossFine";
                    _feedAssist = "CoverPageStockFeedAssist";
                    break;
            }
        }

        /// <summary>
        /// Gives every key field a value, so the properties have a key to use even for tray kinds
        /// the constructor's switch does not handle.
        /// </summary>
        private void SetDefaultAttrNames()
        {
            _paperSizeType = "DefaultStockPaperSizeType";
            _paperSizeName = "DefaultStockPaperSizeName";
            _paperSizeWidth = "DefaultStockPaperSizeWidth";
            _paperSizeLength = "DefaultStockPaperSizeLength";
            _paperColor = "DefaultStockPaperColor";
            _customPaperColor = "DefaultStockCustomPaperColor";
            _paperType = "DefaultStockPaperType";
            _customPaperType = "DefaultStockCustomPaperType";
            _customPaperNumber = "DefaultStockCustomPaperNumber";
            _weight = "DefaultStockWeight";
            _weightValue = "DefaultStockWeightValue";
            _preprinted = "DefaultStockPreprinted";
            _drilled = "DefaultStockDrilled";
            _tabbed = "DefaultStockTabbed";
            _coatingMaterial = "DefaultStockCoatingMaterial";
            _sequence = "DefaultStockSequence";
            _glossFine = "DefaultStockGlossFine";
            _feedAssist = "DefaultStockFeedAssist";
        }


        /// <summary>
        /// Null until Load has run.
        /// </summary>
        public PaperSizeListModel PaperSizeCollection
        {
            get { return _paperSizeCollection; }
        }

        /// <summary>
        /// Setting an item also writes its size type, name and, when known, its dimensions into the
        /// stock parameters.
        /// </summary>
        public PaperSizeItemModel SelectedPaperSizeItem
        {
            get { return _selectedPaperSizeItem; }
            set
            {
                // The previous item is kept because the split-paper rule below depends on what was
                // selected before the change.
                var originalValue = _selectedPaperSizeItem;
                _selectedPaperSizeItem = value;
                // The value must not be null, because its members are read at once.
                StockPaperSizeType = (int)value.PaperSizeValue;
                StockPaperSizeName = value.PaperSizeName;
                // Both dimensions are parsed with double.Parse, so a non-numeric string throws
                // FormatException; only when both are non-zero are they converted from UI units
                // with ConvertUiToCep and stored.
                if((double.Parse(value.PaperSizeHeight) != 0) && (double.Parse(value.PaperSizeWidth) != 0))
                {
                    StockPaperSizeWidth = InternationalPreference.Current.ConvertUiToCep(value.PaperSizeWidth);
                    StockPaperSizeLength = InternationalPreference.Current.ConvertUiToCep(value.PaperSizeHeight);
                }
                else
                {
                    // Zero dimensions keep the stored size, except when leaving a split-paper item
                    // for a custom size with nPaperSizeType 0. The stored width is then halved
                    // with integer division, e.g. 168378 becomes 84189 and an odd 5 becomes 2.
                    if ((originalValue.IsSplitPaper) && (value.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.CUSTOMSIZE) && (value.nPaperSizeType == 0))
                    {
                        StockPaperSizeWidth /= 2;
                    }
                }
                // Only this property is announced here; the Stock* setters called above raise
                // their own notifications.
                OnPropertyChanged("SelectedPaperSizeItem");
            }
        }


        /// <summary>
        /// Each Stock* property below reads and writes through Get/Set with the key held in its
        /// field, but raises PropertyChanged with its own fixed name whatever the tray-specific key
        /// is.
        /// </summary>
        public string StockPaperSizeName
        {
            get { return Get<string>(_paperSizeName); }
            set
            {
                Set<string>(_paperSizeName, value);
                OnPropertyChanged("StockPaperSizeName");
            }
        }

        public int StockPaperSizeType
        {
            get { return Get<int>(_paperSizeType); }
            set
            {
                Set<int>(_paperSizeType, value);
                OnPropertyChanged("StockPaperSizeType");
            }
        }

        /// <summary>
        /// Holds the width already converted by ConvertUiToCep, as an int.
        /// </summary>
        public int StockPaperSizeWidth
        {
            get { return Get<int>(_paperSizeWidth); }
            set
            {
                Set<int>(_paperSizeWidth, value);
                OnPropertyChanged("StockPaperSizeWidth");
            }
        }

        public int StockPaperSizeLength
        {
            get { return Get<int>(_paperSizeLength); }
            set
            {
                Set<int>(_paperSizeLength, value);
                OnPropertyChanged("StockPaperSizeLength");
            }
        }

        /// <summary>
        /// Null unless the MM3QP path of Load or MergeOriginalDict has called
        /// initializePaperTypeCollection.
        /// </summary>
        public ObservableCollection<PaperTypeItemModel> PaperTypeCollection
        {
            get { return _paperTypeCollection; }
        }
        
        /// <summary>
        /// Replaces the collection with a new one on every call, so entries never pile up across
        /// calls. It first adds the fixed items from the item settings, then one entry per custom
        /// paper type of the first device.
        /// </summary>
        private void initializePaperTypeCollection()
        {
            _paperTypeCollection = new ObservableCollection<PaperTypeItemModel>();
            
            // Initialize items.
            var r = new ItemsReader();
            // Only the ItemGroup whose KeyName is "JobPropCombo_PaperTypeNumber" is used. A group
            // or item that lacks an attribute read here makes .Value throw NullReferenceException.
            var items = r.GetItemsSettingsRoot("ComboBoxItems");
            var enumerable = items.Elements(System.Xml.Linq.XName.Get("ItemGroup"));
            foreach (var itemGroupes in enumerable)
            {
                if (itemGroupes.Attribute(System.Xml.Linq.XName.Get("KeyName")).Value == "JobPropCombo_PaperTypeNumber")
                {
                    var enaItems = itemGroupes.Elements(System.Xml.Linq.XName.Get("Item"));
                    foreach (var node in enaItems)
                    {
                        PaperTypeItemModel model = new PaperTypeItemModel();
                        // The Resource attribute has the form "Source.Key", e.g.
                        // "JobPropertyStrings.X" looks up "X" in JobPropertyStrings; any other
                        // prefix leaves DisplayName unset.
                        var list = node.Attribute(System.Xml.Linq.XName.Get("Resource")).Value.Split('.');

                        // Set Resource from JobPropertyStrings or EnumStrings.
                        if (list[0] == "JobPropertyStrings")
                        {
                            model.DisplayName = JobPropertyStrings.ResourceManager.GetString(list[1]);
                        }
                        else if (list[0] == "EnumStrings")
                        {
                            model.DisplayName = EnumStrings.ResourceManager.GetString(list[1]);
                        }

                        // Get Value of ComboBoxItems.
                        var tempValue = node.Attribute(System.Xml.Linq.XName.Get("Value")).Value;
                        // The Value attribute is kept as the raw string.
                        model.Value = tempValue;
                        _paperTypeCollection.Add(model);
                    }
                }
            }

            // Custom types come from DeviceInfo.Items[0] only; with an empty Items list the index
            // throws.
            foreach (var s in DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList)
            {
                var model = new PaperTypeItemModel();
                model.DisplayName = s.Name;
                // The value format depends on the engine: MM2 uses the numeric value of CUSTOM0,
                // then "_" and the index, while others use the enum name and "?", e.g. index 3
                // gives "CUSTOM0?3", the form that Apply splits on '?'.
                if (DeviceInfo.Items[0].EngineType == TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE.MM2)
                {
                    model.Value = ((int)CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM0).ToString() + "_" + s.Index.ToString();
                }
                else
                {
                    model.Value = CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM0.ToString() + "?" + s.Index.ToString();
                }
                // Type and Weight are set only for these device custom entries, not for the fixed
                // items above.
                model.Type = (int)s.Type;
                model.Weight = (int)s.Weight;
                _paperTypeCollection.Add(model);
            }
        }

        public string StockPaperColor
        {
            get { return Get<string>(_paperColor); }
            set
            {
                Set<string>(_paperColor, value);
                OnPropertyChanged("StockPaperColor");
            }
        }

        public string StockCustomPaperColor
        {
            get { return Get<string>(_customPaperColor); }
            set
            {
                Set<string>(_customPaperColor, value);
                OnPropertyChanged("StockCustomPaperColor");
            }
        }

        /// <summary>
        /// A composite of several media fields, stored under the fixed key "StockPaperTypeUI"
        /// whatever the tray, and its setter raises no notification. On MM3QP it holds a
        /// COMM_CONV_MEDIA_TYPE name, with "?n" added for CUSTOM0; on other engines it holds
        /// "type_tabbed".
        /// </summary>
        public string StockPaperTypeUI
        {
            get { return Get<string>("StockPaperTypeUI"); }
            set { Set<string>("StockPaperTypeUI", value); }
        }

        public string StockPaperType
        {
            get { return Get<string>(_paperType); }
            set
            {
                Set<string>(_paperType, value);
                OnPropertyChanged("StockPaperType");
            }
        }

        public string StockCustomPaperType
        {
            get { return Get<string>(_customPaperType); }
            set
            {
                Set<string>(_customPaperType, value);
                OnPropertyChanged("StockCustomPaperType");
            }
        }

        /// <summary>
        /// On MM3QP this is the index that follows "?" in StockPaperTypeUI for custom types and
        /// that selects the entry in CustomPaperTypeList.
        /// </summary>
        public int StockCustomPaperNumber
        {
            get { return Get<int>(_customPaperNumber); }
            set
            {
                Set<int>(_customPaperNumber, value);
                OnPropertyChanged("StockCustomPaperNumber");
            }
        }

        public string StockWeight
        {
            get { return Get<string>(_weight); }
            set
            {
                Set<string>(_weight, value);
                OnPropertyChanged("StockWeight");
            }
        }

        public int StockWeightValue
        {
            get { return Get<int>(_weightValue); }
            set
            {
                Set<int>(_weightValue, value);
                OnPropertyChanged("StockWeightValue");
            }
        }

        public string StockPreprinted
        {
            get { return Get<string>(_preprinted); }
            set
            {
                Set<string>(_preprinted, value);
                OnPropertyChanged("StockPreprinted");
            }
        }

        public string StockDrilled
        {
            get { return Get<string>(_drilled); }
            set
            {
                Set<string>(_drilled, value);
                OnPropertyChanged("StockDrilled");
            }
        }

        public string StockTabbed
        {
            get { return Get<string>(_tabbed); }
            set
            {
                Set<string>(_tabbed, value);
                OnPropertyChanged("StockTabbed");
            }
        }

        public string StockCoatingMaterial
        {
            get { return Get<string>(_coatingMaterial); }
            set
            {
                Set<string>(_coatingMaterial, value);
                OnPropertyChanged("StockCoatingMaterial");
            }
        }

        public int StockSequence
        {
            get { return Get<int>(_sequence); }
            set
            {
                Set<int>(_sequence, value);
                OnPropertyChanged("StockSequence");
            }
        }

        public string StockGlossFine
        {
            get { return Get<string>(_glossFine); }
            set
            {
                Set<string>(_glossFine, value);
                OnPropertyChanged("StockGlossFine");
            }
        }

        /// <summary>
        /// Stored as uint; Load seeds it with 0u and Apply casts the entry back to uint, so the
        /// stored type must stay unsigned.
        /// </summary>
        public uint StockFeedAssist
        {
            get { return Get<uint>(_feedAssist); }
            set
            {
                Set<uint>(_feedAssist, value);
                OnPropertyChanged("StockFeedAssist");
            }
        }

        /// <summary>
        /// Builds a new PaperSizeListModel and calls completed(true) once its Load finishes,
        /// whatever result that Load reports.
        /// </summary>
        protected void InitializePaperSizeCollection(Action<bool> completed)
        {
            _paperSizeCollection = new PaperSizeListModel(1u, false, false, true, true, false, false, false, false);
            _paperSizeCollection.Load(res =>
            {
                completed(true);
            });
        }

        /// <summary>
        /// The paper size list must be loaded first, because InitPaperSizeSelection, called inside
        /// the callback, iterates it; everything else happens in that callback.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            InitializePaperSizeCollection(result => {

                //Initialize Dictionary
                var dict = new PropDict();
                // Each key is read from the parent with the same type that its property uses, so
                // later Get<T> calls find the expected type.
                if (_parentModel != null)
                {
                    dict.Add(_paperSizeType, _parentModel.GetParameter<int>(_paperSizeType));
                    dict.Add(_paperSizeName, _parentModel.GetParameter<string>(_paperSizeName));
                    dict.Add(_paperSizeWidth, _parentModel.GetParameter<int>(_paperSizeWidth));
                    dict.Add(_paperSizeLength, _parentModel.GetParameter<int>(_paperSizeLength));
                    dict.Add(_paperColor, _parentModel.GetParameter<string>(_paperColor));
                    dict.Add(_customPaperColor, _parentModel.GetParameter<string>(_customPaperColor));
                    dict.Add(_paperType, _parentModel.GetParameter<string>(_paperType));
                    dict.Add(_customPaperType, _parentModel.GetParameter<string>(_customPaperType));
                    dict.Add(_customPaperNumber, _parentModel.GetParameter<int>(_customPaperNumber));
                    dict.Add(_weight, _parentModel.GetParameter<string>(_weight));
                    dict.Add(_weightValue, _parentModel.GetParameter<int>(_weightValue));
                    dict.Add(_preprinted, _parentModel.GetParameter<string>(_preprinted));
                    dict.Add(_drilled, _parentModel.GetParameter<string>(_drilled));
                    dict.Add(_tabbed, _parentModel.GetParameter<string>(_tabbed));
                    dict.Add(_coatingMaterial, _parentModel.GetParameter<string>(_coatingMaterial));
                    dict.Add(_sequence, _parentModel.GetParameter<int>(_sequence));
                    dict.Add(_glossFine, _parentModel.GetParameter<string>(_glossFine));
                    dict.Add(_feedAssist, _parentModel.GetParameter<uint>(_feedAssist));
                }
                else
                {
                    // Fallback values used without a parent: no size name, size type 0, the stated
                    // width and length, and "0" for most media strings so that the int.Parse calls
                    // below succeed.
                    dict.Add(_paperSizeType, 0);
                    dict.Add(_paperSizeName, "");
                    dict.Add(_paperSizeWidth, 168378);
                    dict.Add(_paperSizeLength, 119055);
                    dict.Add(_paperColor, "1");
                    dict.Add(_customPaperColor, "");
                    dict.Add(_paperType, "0");
                    dict.Add(_customPaperType, "");
                    dict.Add(_customPaperNumber, 1);
                    dict.Add(_weight, "0");
                    dict.Add(_weightValue, 90);
                    dict.Add(_preprinted, "0");
                    dict.Add(_drilled, "0");
                    dict.Add(_tabbed, "0");
                    dict.Add(_coatingMaterial, "0");
                    dict.Add(_sequence, 1);
                    dict.Add(_glossFine, "0");
                    dict.Add(_feedAssist, 0u);
                }

                //Set Dictionary
                _originalDict = dict;
                // A fresh modified dictionary drops any pending edits from earlier, so Load resets
                // the dialog to the parent's (or default) state.
                _modifiedDict = new PropDict();

                // Runs after _originalDict is set because it reads StockPaperSizeName and
                // StockPaperSizeType from it.
                InitPaperSizeSelection();

                // Set PaperTypeCollection.
                if (DeviceInfo.Items[0].EngineType == TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE.MM3QP)
                {
                    // Each stored media string is parsed with int.Parse and cast to its enum; an
                    // empty or non-numeric value throws FormatException.
                    var uiInfo = new MediaTypeInfoItemModel(0)
                    {
                        PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)int.Parse(StockPaperType),
                        CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)int.Parse(StockCoatingMaterial),
                        Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)int.Parse(StockTabbed),
                        Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)int.Parse(StockDrilled),
                        Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)int.Parse(StockPreprinted),
                        Weight = (CommonInfoEnum.COMM_MEDIA_WEIGHT)int.Parse(StockWeight),
                        FeedAssist = (CommonInfoEnum.COMM_MEDIA_FEED_ASSIST)StockFeedAssist,
                    };
                    // The separate fields are folded into one converted type; only CUSTOM0 gets
                    // the custom number, e.g. StockCustomPaperNumber 2 gives "CUSTOM0?2".
                    var convType = MediaTypeInfoConverter.GetConvertMediaType(uiInfo);
                    if (convType == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM0)
                    {
                        _originalDict.Add("StockPaperTypeUI", convType.ToString() + "?" + StockCustomPaperNumber.ToString());
                    }
                    else
                    {
                        _originalDict.Add("StockPaperTypeUI", convType.ToString());
                    }

                    // The combo items are built only on this engine path; the "?" form stored
                    // above matches the values that this collection gives custom entries.
                    initializePaperTypeCollection();
                }
                else
                {
                    // Other engines keep a plain "type_tabbed" composite, e.g. "0_0" with the
                    // defaults, which Apply splits on '_'.
                    _originalDict.Set("StockPaperTypeUI", StockPaperType + "_" + StockTabbed);
                }

                
                
                // Reports success whatever the paper size load returned.
                completed(true);
            });
        }

        /// <summary>
        /// Picks the paper size item for the stored values. A non-empty name is matched by name;
        /// with an empty name, a CUSTOMSIZE type is matched by the localized custom-size name, and
        /// any other type by PaperSizeValue. If nothing matches, the custom-size item is chosen.
        /// </summary>
        public void InitPaperSizeSelection()
        {
            var isFound = false;

            foreach (var item in _paperSizeCollection)
            {
                // Check from paper size name
                if (StockPaperSizeName != "")
                {
                    // Name matching takes the first item with an equal name and ignores the stored
                    // size type.
                    if (item.PaperSizeName == StockPaperSizeName)
                    {
                        _selectedPaperSizeItem = item;
                        isFound = true;
                        break;
                    }
                }
                else
                {
                    // Check from custom paper size type
                    if (StockPaperSizeType == (int)CommonInfoEnum.COMM_MEDIA_SIZE.CUSTOMSIZE)
                    {
                        // The custom item is found by comparing with EnumUtility's display string,
                        // so its PaperSizeName has to equal that string.
                        if (item.PaperSizeName == EnumUtility.GetString(CommonInfoEnum.COMM_MEDIA_SIZE.CUSTOMSIZE))
                        {
                            _selectedPaperSizeItem = item;
                            isFound = true;
                            break;
                        }
                    }
                    else // Check from predefined paper size type
                    {
                        // With the defaults (name "", type 0) this picks the first item whose
                        // PaperSizeValue is 0.
                        if ((int)item.PaperSizeValue == StockPaperSizeType)
                        {
                            _selectedPaperSizeItem = item;
                            isFound = true;
                            break;
                        }
                    }
                }
            }
            // Select Custom size on error
            if (isFound == false)
            {
                // Fallback: when even the custom-size item is missing, _selectedPaperSizeItem
                // keeps whatever it held before and may still be null.
                foreach (var item in _paperSizeCollection)
                {
                    // Select Custom size
                    if (item.PaperSizeName == EnumUtility.GetString(CommonInfoEnum.COMM_MEDIA_SIZE.CUSTOMSIZE))
                    {
                        _selectedPaperSizeItem = item;
                        break;
                    }
                }
            }
            Logger.Info("_selectedPaperSizeItem selected.");
        }


        /// <summary>
        /// With nothing modified, nothing is converted or forwarded, yet completed(true) is still
        /// called.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (_modifiedDict.Length > 0)
            {
                // When the name was edited but the selected item is of the predefined type, the
                // name is cleared, so a predefined size stays identified by its type. This runs
                // before the forwarding loop.
                if (_modifiedDict.Contains(_paperSizeName) && 
                    SelectedPaperSizeItem.PaperSizeType == DataGridStrings.papersize_type_predefined)
                {
                    StockPaperSizeName = "";
                }

                // Special handling to convert the media options
                //      - Independent modelling where a composite held within the PP
                //      - MIU model and physical CEP format, read and write
                if (_modifiedDict.Contains("StockPaperTypeUI"))
                {
                    // On MM3QP the composite is split on '?'. Enum.Parse throws ArgumentException
                    // for an unknown name, and a CUSTOM0 value needs the index after '?'.
                    if (DeviceInfo.Items[0].EngineType == TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE.MM3QP)
                    {
                        var item = StockPaperTypeUI.Split('?');

                        var uiInfo = MediaTypeInfoConverter.GetMediaTypeInfo((CommonInfoEnum.COMM_CONV_MEDIA_TYPE)Enum.Parse(typeof(CommonInfoEnum.COMM_CONV_MEDIA_TYPE), item[0]));
                        if (uiInfo.PaperType == CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM0)
                        {
                            // The custom name is looked up by index in the first device's list; if
                            // no entry has that index, FirstOrDefault returns null and reading
                            // Name throws NullReferenceException.
                            StockCustomPaperNumber = int.Parse(item[1]);
                            var enaItem = DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList.FirstOrDefault(
                                item2 => item2.Index == StockCustomPaperNumber);
                            StockCustomPaperType = enaItem.Name;
                        }
                        // Every media field is rewritten from the converted info, including fields
                        // that the user did not touch directly.
                        StockPaperType = ((int)uiInfo.PaperType).ToString();
                        StockCoatingMaterial = ((int)uiInfo.CoatingMaterial).ToString();
                        StockTabbed = ((int)uiInfo.Tabbed).ToString();
                        StockDrilled = ((int)uiInfo.Drilled).ToString();
                        StockPreprinted = ((int)uiInfo.Preprinted).ToString();
                        StockWeight = ((int)uiInfo.Weight).ToString();
                        StockFeedAssist = (uint)uiInfo.FeedAssist;
                    }
                    else
                    {
                        // Other engines expect exactly the "type_tabbed" form; a value without '_'
                        // makes item[1] throw IndexOutOfRangeException.
                        var item = StockPaperTypeUI.Split('_');
                        StockPaperType = item[0];
                        StockTabbed = item[1];
                    }
                }

                // Without a parent, the converted values stay only in this model.
                if (_parentModel != null)
                {
                    // Modified keys are matched against the 18 key-name fields, so the composite
                    // "StockPaperTypeUI" and any other key are not forwarded.
                    foreach (var de in _modifiedDict.item)
                    {
                        if (de.key == _paperSizeType)
                        {
                            // Each cast has to match the type under which the value was stored,
                            // int, string or uint, or the unboxing fails.
                            _parentModel.SetParameter<int>(_paperSizeType, (int)de.val);
                        }
                        else if (de.key == _paperSizeName)
                        {
                            _parentModel.SetParameter<string>(_paperSizeName, (string)de.val);
                        }
                        else if (de.key == _paperSizeWidth)
                        {
                            _parentModel.SetParameter<int>(_paperSizeWidth, (int)de.val);
                        }
                        else if (de.key == _paperSizeLength)
                        {
                            _parentModel.SetParameter<int>(_paperSizeLength, (int)de.val);
                        }
                        else if (de.key == _paperColor)
                        {
                            _parentModel.SetParameter<string>(_paperColor, (string)de.val);
                        }
                        else if (de.key == _customPaperColor)
                        {
                            _parentModel.SetParameter<string>(_customPaperColor, (string)de.val);
                        }
                        else if (de.key == _paperType)
                        {
                            _parentModel.SetParameter<string>(_paperType, (string)de.val);
                        }
                        else if (de.key == _customPaperType)
                        {
                            _parentModel.SetParameter<string>(_customPaperType, (string)de.val);
                        }
                        else if (de.key == _customPaperNumber)
                        {
                            _parentModel.SetParameter<int>(_customPaperNumber, (int)de.val);
                        }
                        else if (de.key == _weight)
                        {
                            _parentModel.SetParameter<string>(_weight, (string)de.val);
                        }
                        else if (de.key == _weightValue)
                        {
                            _parentModel.SetParameter<int>(_weightValue, (int)de.val);
                        }
                        else if (de.key == _preprinted)
                        {
                            _parentModel.SetParameter<string>(_preprinted, (string)de.val);
                        }
                        else if (de.key == _drilled)
                        {
                            _parentModel.SetParameter<string>(_drilled, (string)de.val);
                        }
                        else if (de.key == _tabbed)
                        {
                            _parentModel.SetParameter<string>(_tabbed, (string)de.val);
                        }
                        else if (de.key == _coatingMaterial)
                        {
                            _parentModel.SetParameter<string>(_coatingMaterial, (string)de.val);
                        }
                        else if (de.key == _sequence)
                        {
                            _parentModel.SetParameter<int>(_sequence, (int)de.val);
                        }
                        else if (de.key == _glossFine)
                        {
                            _parentModel.SetParameter<string>(_glossFine, (string)de.val);
                        }
                        else if (de.key == _feedAssist)
                        {
                            _parentModel.SetParameter<uint>(_feedAssist, (uint)de.val);
                        }
                    }
                }
            }
            completed(true);
        }

        /// <summary>
        /// Replaces the original state with the given entries, reselects the paper size, rebuilds
        /// the composite and the combo items, and leaves _modifiedDict unchanged.
        /// </summary>
        public void MergeOriginalDict(PropDict dict)
        {
            _originalDict = new PropDict();
            _originalDict.Merge(dict);

            InitPaperSizeSelection();

            // Set PaperTypeCollection.
            if (DeviceInfo.Items[0].EngineType == TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE.MM3QP)
            {
                // The same parsing as in Load; the merged entries must hold numeric strings for
                // these media keys.
                var uiInfo = new MediaTypeInfoItemModel(0)
                {
                    PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)int.Parse(StockPaperType),
                    CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)int.Parse(StockCoatingMaterial),
                    Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)int.Parse(StockTabbed),
                    Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)int.Parse(StockDrilled),
                    Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)int.Parse(StockPreprinted),
                    Weight = (CommonInfoEnum.COMM_MEDIA_WEIGHT)int.Parse(StockWeight),
                    FeedAssist = (CommonInfoEnum.COMM_MEDIA_FEED_ASSIST)StockFeedAssist,
                };
                var convType = MediaTypeInfoConverter.GetConvertMediaType(uiInfo);
                if (convType == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM0)
                {
                    // Set is used because the merged entries may already hold "StockPaperTypeUI".
                    _originalDict.Set("StockPaperTypeUI", convType.ToString() + "?" + StockCustomPaperNumber.ToString());
                }
                else
                {
                    _originalDict.Set("StockPaperTypeUI", convType.ToString());
                }
                initializePaperTypeCollection();
            }
            else
            {
                _originalDict.Set("StockPaperTypeUI", StockPaperType + "_" + StockTabbed);
            }

            // A null property name tells bindings that every property may have changed, so all of
            // them refresh.
            OnPropertyChanged(null);
        }

        /// <summary>
        /// Replaces all pending edits with the given entries, then refreshes every binding.
        /// </summary>
        public void MergeModifiedDict(PropDict dict)
        {
            _modifiedDict = new PropDict();
            _modifiedDict.Merge(dict);
            OnPropertyChanged(null);
        }

        /// <summary>
        /// Merges the original entries first and the modified ones second into a new PropDict,
        /// leaving both fields unchanged.
        /// </summary>
        public PropDict GetMergeDict()
        {
            var merge = new PropDict();
            merge.Merge(_originalDict);
            merge.Merge(_modifiedDict);
            return merge;
        }

        /// <summary>
        /// Returns a new PropDict filled by Merge, not the _modifiedDict instance itself.
        /// </summary>
        public PropDict GetModifiedDict()
        {
            var modify = new PropDict();
            modify.Merge(_modifiedDict);
            return modify;
        }
    }
}
