/*
 * Keeps the editing state for one custom imposition layout and turns it into the rows of a
 * grouped, filtered settings list. The constructor copies values from a PropDict into the base
 * keyed store and into _originalDict. It then picks the output paper-size list for the first
 * device and selects the entry matching FixedForm. Choosing an entry through
 * SelectedOutputPaperSize runs SetPaperSize, which writes the code, name and usually the
 * dimensions back into the store. UpdateSettingList rebuilds the rows from PropertyUnitList and
 * the two page collections, and LayoutPropsChanged calls it unless EdittingLayoutInfo is set.
 * UpdateBookBindDataByTemplate reloads the same values from another template's data.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Job.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.Models
{
    /// <summary>
    /// Each value lives in the base class's keyed store under its property name. The constructor
    /// and UpdateBookBindDataByTemplate also write the same keys into _originalDict.
    /// </summary>
    public class CustomImposerEditorModel : PropsDialogModel
    {
        /// <summary>
        /// Holds its values from construction on; there is nothing more to load or to apply.
        /// </summary>
        public override void Load(System.Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(System.Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// The setter raises both PropertyChanged and BookBindChanged. The constructor and
        /// UpdateBookBindDataByTemplate write the key through Set directly, so neither notification
        /// fires there. The value drives the PageNumber rounding and is passed to every
        /// ImpositionSettingItemModel built in CreateSettingList.
        /// </summary>
        public uint BookBind
        {
            get { return Get<uint>("BookBind"); }
            set
            {
                Set<uint>("BookBind", value);
                OnPropertyChanged("BookBind");

                if (BookBindChanged != null)
                    BookBindChanged(this, EventArgs.Empty);
            }
        }
        public event EventHandler BookBindChanged;

        /// <summary>
        /// Output sizes offered for selection. Whether the first device is cut-sheet decides which
        /// helper list is used.
        /// </summary>
        private List<PaperSizeItemModel> _paperSizeCollection
        {
            get;
            set;
        }
        /// <summary>
        /// Holds the entry of _paperSizeCollection that PaperSizeInfoHelper reports as the fixed
        /// custom size, and is rebuilt whenever that list is replaced.
        /// </summary>
        private List<PaperSizeItemModel> _fixedCustomSizePaperSizeCollection
        {
            get;
            set;
        }
        /// <summary>
        /// Exposes _paperSizeCollection for binding. UpdateBookBindDataByTemplate raises a change
        /// for this name after it replaces the list.
        /// </summary>
        public List<PaperSizeItemModel> PaperSizeCollection
        {
            get { return _paperSizeCollection; }
            private set { }
        }
        /// <summary>
        /// One PropArray per document, whose PropDict items are pages. CreateSettingList turns each
        /// page into three rows named normalCanvas, and it treats Pages the same way under the name
        /// customImposerCanvas.
        /// </summary>
        public List<PropArray> NormalCanvasInfoCollection
        {
            get;
            set;
        }

        public List<PropArray> Pages
        {
            get;
            set;
        }

        private PaperSizeItemModel _selectedOutputPaperSize = null;
        /// <summary>
        /// Looks up the entry for the current FixedForm code, passed as a string, and assigns it
        /// through the SelectedOutputPaperSize setter, which runs SetPaperSize. Because the setter
        /// ignores null, a failed lookup keeps the previous selection and its sheet values.
        /// </summary>
        protected void InitSelectedPaperSizeItem()
        {
            SelectedOutputPaperSize = PaperSizeInfoHelper.GetPaperSizeBy(FixedForm.ToString(), "", this.PaperSizeCollection);
            this.OnPropertyChanged("SelectedOutputPaperSize");
            // When the chosen entry is a custom size, FixedForm is forced to 20 and the entry's
            // name is copied. When FixedForm already holds 20, nothing is written.
            uint fixSize = 20;
            if (PaperSizeInfoHelper.IsCustomSize(SelectedOutputPaperSize) && FixedForm != fixSize)
            {
                Set<uint>("FixedForm", fixSize);
                Set<string>("SheetSizeName", SelectedOutputPaperSize.PaperSizeName);
            }
        }

        public PaperSizeItemModel SelectedOutputPaperSize
        {
            get
            {
                return _selectedOutputPaperSize;
            }
            set
            {
                // Null is dropped, so neither the selection nor the sheet values change.
                if (value == null)
                    return;

                _selectedOutputPaperSize = value;
                this.OnPropertyChanged("SelectedOutputPaperSize");
                // Pushes the chosen entry's code, name and dimensions into the keyed store.
                SetPaperSize(_selectedOutputPaperSize);
            }
        }

        /// <summary>
        /// Numeric media-size code. InitSelectedPaperSizeItem also uses it, as a string, to find
        /// the selected entry.
        /// </summary>
        public uint FixedForm
        {
            get { return Get<uint>("FixedForm"); }
            set
            {
                Set<uint>("FixedForm", value);
            }
        }
        public string SheetSizeName
        {
            get { return Get<string>("SheetSizeName"); }
            set
            {
                Set<string>("SheetSizeName", value);
            }
        }
        private void SetPaperSize(PaperSizeItemModel paperSize)
        {
            // The entry's value is read as a COMM_MEDIA_SIZE and stored as uint.
            FixedForm = paperSize.PaperSizeValue.GetValue<CommonInfoEnum.COMM_MEDIA_SIZE>();
            SheetSizeName = paperSize.PaperSizeName;
            // For the fixed custom size, the entry's width and height are not copied. The sheet
            // keeps the dimensions already stored, for example those the constructor read from
            // SizeWidth and SizeHeight.
            if (!PaperSizeInfoHelper.IsFixedCustomSize(paperSize))
            {
                SheetSizeWidth = paperSize.nPaperSizeWidth;
                SheetSizeHeight = paperSize.nPaperSizeHeight;
            }
        }
        public uint SheetSizeWidth
        {
            get { return Get<uint>("SheetSizeWidth"); }
            set
            {
                Set<uint>("SheetSizeWidth", value);
                OnPropertyChanged("SheetSizeWidth");
            }
        }
        public uint SheetSizeHeight
        {
            get { return Get<uint>("SheetSizeHeight"); }
            set
            {
                Set<uint>("SheetSizeHeight", value);
                OnPropertyChanged("SheetSizeHeight");
            }
        }

        /// <summary>
        /// Get-only, so it can be assigned only in the constructor. InitialSheetSizeHeight has a
        /// setter and can still change later.
        /// </summary>
        public uint InitialSheetSizeWidth
        {
            get;
        }
        public uint InitialSheetSizeHeight
        {
            get;
            set;
        }

        public CommonInfoEnum.COMM_SHEET_DIRECTION SheetDirection
        {
            get { return Get<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection"); }
            set
            {
                Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", value);
                OnPropertyChanged("SheetDirection");
            }
        }

        public uint BindOrientation
        {
            get { return Get<uint>("BindOrientation"); }
            set
            {
                Set<uint>("BindOrientation", value);
                OnPropertyChanged("BindOrientation");
            }
        }
        public uint PageNumber
        {
            // Reading normalizes the stored count and writes it back. With BookBind 8, any value
            // below 1 becomes 1. Otherwise, values below 4 become 4 and larger values are rounded
            // to a multiple of 4.
            get {
                if (BookBind == 8)
                {
                    if (Get<uint>("PageNumber") >= 1)
                    {
                        return Get<uint>("PageNumber");
                    }
                    else
                    {
                        Set<uint>("PageNumber", 1);
                        return Get<uint>("PageNumber");
                    }
                }
                else                 
                    if (Get<uint>("PageNumber") >= 4)
                {
                    // A remainder of 1 rounds down and a remainder of 2 or 3 rounds up. For
                    // example, 5 gives 4, 6 gives 8, 7 gives 8, 2 gives 4, and 12 stays 12.
                    if (Get<uint>("PageNumber") % 4 == 1)
                    {
                        Set<uint>("PageNumber", Get<uint>("PageNumber") - 1);
                        return Get<uint>("PageNumber");
                    }
                    else if (Get<uint>("PageNumber") % 4 == 2)
                    {
                        Set<uint>("PageNumber", Get<uint>("PageNumber") + 2);
                        return Get<uint>("PageNumber");
                    }
                    else if (Get<uint>("PageNumber") % 4 == 3)
                    {
                        Set<uint>("PageNumber", Get<uint>("PageNumber") + 1);
                        return Get<uint>("PageNumber");
                    }
                    else return Get<uint>("PageNumber");
                }
                else
                {
                    Set<uint>("PageNumber", 4);
                    return Get<uint>("PageNumber");
                }
            }

            set
            {
                // Stores the raw value. Rounding happens only when the value is next read.
                Set<uint>("PageNumber", value);
                OnPropertyChanged("PageNumber");
            }
        }
        public bool IsTemplateRepeat
        {
            get { return Get<bool>("IsTemplateRepeat"); }
            set
            {
                Set<bool>("IsTemplateRepeat", value);
                OnPropertyChanged("IsTemplateRepeat");
            }
        }
        public uint RepeatPageRange
        {
            get { return Get<uint>("RepeatPageRange"); }
            set
            {
                Set<uint>("RepeatPageRange", value);
                OnPropertyChanged("RepeatPageRange");
            }
        }
        /// <summary>
        /// Null or empty data skips all initialization, which leaves _paperSizeCollection and the
        /// fixed-custom list null.
        /// </summary>
        public CustomImposerEditorModel(PropDict customImposerData)
        {
            if (customImposerData != null && customImposerData.Length > 0)
            {
                // Without a custom template, BookBind becomes 0 and PageNumber becomes 16 instead
                // of the stored values. The other fields come from the data either way.
                var hasCustomTemplate = customImposerData.Get<bool>("HasCustomImposerTemplate");
                if (hasCustomTemplate)
                {                    
                    // Each value goes to both _originalDict and the live store, so the two start
                    // out identical.
                    _originalDict.Set<uint>("BookBind", customImposerData.Get<uint>("BookBind"));
                    Set<uint>("BookBind", customImposerData.Get<uint>("BookBind"));
                }
                else
                {                   
                    _originalDict.Set<uint>("BookBind", 0);
                    Set<uint>("BookBind", 0);
                }

                _originalDict.Set<uint>("FixedForm", customImposerData.Get<uint>("FixedForm"));
                Set<uint>("FixedForm", customImposerData.Get<uint>("FixedForm"));
                // The data keys SizeWidth and SizeHeight map onto SheetSizeWidth and
                // SheetSizeHeight.
                _originalDict.Set<uint>("SheetSizeWidth", customImposerData.Get<uint>("SizeWidth"));
                Set<uint>("SheetSizeWidth", customImposerData.Get<uint>("SizeWidth"));
                _originalDict.Set<uint>("SheetSizeHeight", customImposerData.Get<uint>("SizeHeight"));
                Set<uint>("SheetSizeHeight", customImposerData.Get<uint>("SizeHeight"));
                // The direction is stored in the data as uint and cast to the enum.
                _originalDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", (CommonInfoEnum.COMM_SHEET_DIRECTION)customImposerData.Get<uint>("SheetDirection"));
                Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", (CommonInfoEnum.COMM_SHEET_DIRECTION)customImposerData.Get<uint>("SheetDirection"));
                _originalDict.Set<uint>("BindOrientation", customImposerData.Get<uint>("BindOrientation"));
                Set<uint>("BindOrientation", customImposerData.Get<uint>("BindOrientation"));

                if (hasCustomTemplate)
                {                    
                    _originalDict.Set<uint>("PageNumber", customImposerData.Get<uint>("PageNumber"));
                    Set<uint>("PageNumber", customImposerData.Get<uint>("PageNumber"));
                }
                else
                {                    
                    // With BookBind 0, the getter reads 16 back unchanged because it is already a
                    // multiple of 4.
                    _originalDict.Set<uint>("PageNumber", 16);
                    Set<uint>("PageNumber", 16);
                }

                _originalDict.Set<bool>("IsTemplateRepeat", customImposerData.Get<bool>("IsTemplateRepeat"));
                Set<bool>("IsTemplateRepeat", customImposerData.Get<bool>("IsTemplateRepeat"));
                _originalDict.Set<uint>("RepeatPageRange", customImposerData.Get<uint>("RepeatPageRange"));
                Set<uint>("RepeatPageRange", customImposerData.Get<uint>("RepeatPageRange"));

                // Only the first device entry decides between the cut-sheet and continuous-sheet
                // lists.
                _paperSizeCollection = DeviceInfo.Items[0].IsCutSheet ? PaperSizeInfoHelper.GetOutputPaperSizeList() : PaperSizeInfoHelper.GetOutputPaperSizeListForContSheet();
                _fixedCustomSizePaperSizeCollection = new List<PaperSizeItemModel>();
                // SingleOrDefault throws if more than one entry is a fixed custom size, and it
                // yields null if none is.
                _fixedCustomSizePaperSizeCollection.Add(_paperSizeCollection.SingleOrDefault(f=> { return PaperSizeInfoHelper.IsFixedCustomSize(f); }));

                // Has to run after FixedForm and the list are set, because it searches the list by
                // FixedForm. It may overwrite the sheet values loaded just above.
                InitSelectedPaperSizeItem();

                // Captured after the paper-size selection, so the values reflect any dimensions
                // copied from the selected entry rather than the raw data.
                InitialSheetSizeWidth = SheetSizeWidth;
                InitialSheetSizeHeight = SheetSizeHeight;
            }
        }
        /// <summary>
        /// Input units, each of which CreateSettingList turns into at most one setting row.
        /// </summary>
        private ObservableCollection<ImpositionPropertyUnit> _propertyUnitList = new ObservableCollection<ImpositionPropertyUnit>();
        private ListCollectionView _settingItemList;

        public ListCollectionView SettingItemList
        {
            get { return _settingItemList; }
            set 
            { 
                _settingItemList = value;
                OnPropertyChanged("SettingItemList");
            }
        }

        public ObservableCollection<ImpositionPropertyUnit> PropertyUnitList
        {
            get { return _propertyUnitList; }
            set
            {
                _propertyUnitList = value;
            }
        }

        /// <summary>
        /// Backing rows for SettingItemList, which each CreateSettingList call clears and refills.
        /// </summary>
        private ObservableCollection<ImpositionSettingItemModel> _settingItemListAll = new ObservableCollection<ImpositionSettingItemModel>();

        public ObservableCollection<ImpositionSettingItemModel> SettingItemListAll
        {
            get { return _settingItemListAll; }
            set { _settingItemListAll = value; }
        }


        /// <summary>
        /// Rebuilds the rows in a fixed order. First comes one row per property unit. Next come
        /// three rows (page number, coordinate, size) for each PropDict page in
        /// NormalCanvasInfoCollection. Last come the same three rows for each page in Pages. Rows
        /// built from pages are not checked for duplicates.
        /// </summary>
        public void CreateSettingList()
        {
            if (SettingItemListAll.Any())
            {
                SettingItemListAll.Clear();
            }
            foreach (var item in PropertyUnitList)
            {
                var settingItem = new ImpositionSettingItemModel((int)BookBind, item);
                
                // A unit is skipped when a row with the same PropertyName already exists, so only
                // the first unit per name stays. A disabled RepeatPageRange unit is also left out.
                if (IsDuplicateProperty(settingItem))
                    continue;
                if (item.Name == "RepeatPageRange" && !item.IsEnabled)
                    continue;
                
                SettingItemListAll.Add(new ImpositionSettingItemModel((int)BookBind, item));
            }

            if (NormalCanvasInfoCollection != null && NormalCanvasInfoCollection.Count > 0)
            {
                // Counts entries of the outer list and gives every row of an entry's pages the
                // same menu text. It also advances for entries without items, so numbering follows
                // list position: the third entry gets 3 even if the second is empty.
                var documentIndex = 1;
                foreach (var item in NormalCanvasInfoCollection)
                {
                    if (item.item != null && item.item.Length > 0)
                    {                        
                        foreach (var page in item.item)
                        {
                            if (page is PropDict)
                            {
                                PropDict dict = page as PropDict;                               

                                ImpositionPropertyUnit pageUnit = new ImpositionPropertyUnit();
                                pageUnit.Menu = string.Format(ApplicationStrings.Inspection_Prop_Page_lbl, documentIndex);
                                pageUnit.Name = "normalCanvas";
                                pageUnit.PropertyName = ApplicationStrings.CustomImposerPage_Label;
                                pageUnit.DataContext = dict.Get<string>("PageNo");
                                SettingItemListAll.Add(new ImpositionSettingItemModel((int)BookBind, pageUnit));

                                ImpositionPropertyUnit coordinateUnit = new ImpositionPropertyUnit();
                                coordinateUnit.Menu = string.Format(ApplicationStrings.Inspection_Prop_Page_lbl, documentIndex);
                                coordinateUnit.Name = "normalCanvas";
                                coordinateUnit.PropertyName = ApplicationStrings.CustomImposerCoordinate_Label;
                                // Coordinates are shown as "(X,Y)" using the default double
                                // formatting.
                                coordinateUnit.DataContext = "(" + dict.Get<double>("ThumbCanvasX").ToString() + "," + dict.Get<double>("ThumbCanvasY").ToString() + ")";
                                SettingItemListAll.Add(new ImpositionSettingItemModel((int)BookBind, coordinateUnit));

                                ImpositionPropertyUnit sizeUnit = new ImpositionPropertyUnit();
                                sizeUnit.Menu = string.Format(ApplicationStrings.Inspection_Prop_Page_lbl, documentIndex);
                                sizeUnit.Name = "normalCanvas";
                                sizeUnit.PropertyName = ApplicationStrings.CustomImposerSize_Label;
                                // Size is shown as width and height joined by "x" with no spaces,
                                // for example "210x297".
                                sizeUnit.DataContext = dict.Get<double>("Width").ToString() + "x" + dict.Get<double>("Height").ToString();
                                SettingItemListAll.Add(new ImpositionSettingItemModel((int)BookBind, sizeUnit));
                            }
                        }
                    }
                    documentIndex++;
                }
            }

            // Same row construction as above, but with rows named customImposerCanvas and a
            // separate index starting again at 1.
            if (Pages != null && Pages.Count > 0)
            {
                var documentIndex = 1;
                foreach (var item in Pages)
                {
                    if (item.item != null && item.item.Length > 0)
                    {
                        foreach (var page in item.item)
                        {
                            if (page is PropDict)
                            {
                                PropDict dict = page as PropDict;                                

                                ImpositionPropertyUnit pageUnit = new ImpositionPropertyUnit();
                                pageUnit.Menu = string.Format(ApplicationStrings.Inspection_Prop_Page_lbl, documentIndex);
                                pageUnit.Name = "customImposerCanvas";
                                pageUnit.PropertyName = ApplicationStrings.CustomImposerPage_Label;
                                pageUnit.DataContext = dict.Get<string>("PageNo");
                                SettingItemListAll.Add(new ImpositionSettingItemModel((int)BookBind, pageUnit));

                                ImpositionPropertyUnit coordinateUnit = new ImpositionPropertyUnit();
                                coordinateUnit.Menu = string.Format(ApplicationStrings.Inspection_Prop_Page_lbl, documentIndex);
                                coordinateUnit.Name = "customImposerCanvas";
                                coordinateUnit.PropertyName = ApplicationStrings.CustomImposerCoordinate_Label;
                                coordinateUnit.DataContext = "(" + dict.Get<double>("ThumbCanvasX").ToString() + "," + dict.Get<double>("ThumbCanvasY").ToString() + ")";
                                SettingItemListAll.Add(new ImpositionSettingItemModel((int)BookBind, coordinateUnit));

                                ImpositionPropertyUnit sizeUnit = new ImpositionPropertyUnit();
                                sizeUnit.Menu = string.Format(ApplicationStrings.Inspection_Prop_Page_lbl, documentIndex);
                                sizeUnit.Name = "customImposerCanvas";
                                sizeUnit.PropertyName = ApplicationStrings.CustomImposerSize_Label;
                                sizeUnit.DataContext = dict.Get<double>("Width").ToString() + "x" + dict.Get<double>("Height").ToString();
                                SettingItemListAll.Add(new ImpositionSettingItemModel((int)BookBind, sizeUnit));
                            }
                        }
                    }
                    documentIndex++;
                }
            }
        }

        /// <summary>
        /// Rebuilds the rows and has each one parse its controls for the current BookBind.
        /// resetSettingList clears every row's Changed flag. The selection is cleared because the
        /// previous row objects have been replaced.
        /// </summary>
        public void UpdateSettingList(bool resetSettingList = false)
        {
            CreateSettingList();
            foreach (var item in SettingItemListAll)
            {
                item.ParseControls((int)BookBind, item.PropertyUnit);
                if (resetSettingList)
                    item.Changed = false;
            }
            // A fresh view is assigned each time through the setter, which raises the change, and
            // grouping and filtering are configured on it. Only rows whose IsVisible is true pass
            // the filter.
            SettingItemList = new ListCollectionView(SettingItemListAll);
            SettingItemList.GroupDescriptions.Add(new PropertyGroupDescription("Title"));
            SettingItemList.Filter = new Predicate<object>(value => { return ((value is ImpositionSettingItemModel) && (value as ImpositionSettingItemModel).IsVisible); });
            SelectedSettingItem = null;
        }

        /// <summary>
        /// True when an existing row has the same PropertyName, compared as plain string equality.
        /// </summary>
        private bool IsDuplicateProperty(ImpositionSettingItemModel settingItem)
        {
            if (!SettingItemListAll.Any(s => { return s.PropertyName == settingItem.PropertyName; }))
                return false;

            return true;
        }
        
        private ImpositionSettingItemModel _selectedSettingItem;
        public ImpositionSettingItemModel SelectedSettingItem
        {
            get { return _selectedSettingItem; }
            set
            {
                _selectedSettingItem = value;
                this.OnPropertyChanged("SelectedSettingItem");
            }
        }

        /// <summary>
        /// While set, LayoutPropsChanged returns without rebuilding the list.
        /// </summary>
        private bool _edittingLayoutInfo = false;

        public bool EdittingLayoutInfo
        {
            get { return _edittingLayoutInfo; }
            set { _edittingLayoutInfo = value; }
        }

        /// <summary>
        /// Rebuilds the list without resetting the Changed flags.
        /// </summary>
        public void LayoutPropsChanged()
        {
            if (EdittingLayoutInfo)
                return;

            UpdateSettingList();
        }

        /// <summary>
        /// Reloads the same values as the constructor from another template's data. Unlike the
        /// constructor, it takes BookBind and PageNumber from the data unconditionally and does not
        /// recapture the initial sheet size. Null or empty data leaves everything unchanged.
        /// </summary>
        public void UpdateBookBindDataByTemplate(PropDict customImposerData)
        {
            if (customImposerData != null && customImposerData.Length > 0)
            {
                _originalDict.Set<uint>("BookBind", customImposerData.Get<uint>("BookBind"));
                Set<uint>("BookBind", customImposerData.Get<uint>("BookBind"));
                _originalDict.Set<uint>("FixedForm", customImposerData.Get<uint>("FixedForm"));
                Set<uint>("FixedForm", customImposerData.Get<uint>("FixedForm"));
                _originalDict.Set<uint>("SheetSizeWidth", customImposerData.Get<uint>("SizeWidth"));
                Set<uint>("SheetSizeWidth", customImposerData.Get<uint>("SizeWidth"));
                _originalDict.Set<uint>("SheetSizeHeight", customImposerData.Get<uint>("SizeHeight"));
                Set<uint>("SheetSizeHeight", customImposerData.Get<uint>("SizeHeight"));
                _originalDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", (CommonInfoEnum.COMM_SHEET_DIRECTION)customImposerData.Get<uint>("SheetDirection"));
                Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", (CommonInfoEnum.COMM_SHEET_DIRECTION)customImposerData.Get<uint>("SheetDirection"));
                _originalDict.Set<uint>("BindOrientation", customImposerData.Get<uint>("BindOrientation"));
                Set<uint>("BindOrientation", customImposerData.Get<uint>("BindOrientation"));
                _originalDict.Set<uint>("PageNumber", customImposerData.Get<uint>("PageNumber"));
                Set<uint>("PageNumber", customImposerData.Get<uint>("PageNumber"));
                _originalDict.Set<bool>("IsTemplateRepeat", customImposerData.Get<bool>("IsTemplateRepeat"));
                Set<bool>("IsTemplateRepeat", customImposerData.Get<bool>("IsTemplateRepeat"));

                // IsTemplateRepeat was just set from the data, so this tests the incoming flag.
                // When the flag is false, the previous RepeatPageRange remains.
                if (IsTemplateRepeat)
                {
                    _originalDict.Set<uint>("RepeatPageRange", customImposerData.Get<uint>("RepeatPageRange"));
                    Set<uint>("RepeatPageRange", customImposerData.Get<uint>("RepeatPageRange"));
                }

                _paperSizeCollection = DeviceInfo.Items[0].IsCutSheet ? PaperSizeInfoHelper.GetOutputPaperSizeList() : PaperSizeInfoHelper.GetOutputPaperSizeListForContSheet();
                OnPropertyChanged("PaperSizeCollection");
                _fixedCustomSizePaperSizeCollection = new List<PaperSizeItemModel>();
                _fixedCustomSizePaperSizeCollection.Add(_paperSizeCollection.SingleOrDefault(f => { return PaperSizeInfoHelper.IsFixedCustomSize(f); }));
                // Reselects the paper-size entry for the new FixedForm, which may overwrite the
                // sheet size just loaded.
                InitSelectedPaperSizeItem();
            }
        }
    }
}
