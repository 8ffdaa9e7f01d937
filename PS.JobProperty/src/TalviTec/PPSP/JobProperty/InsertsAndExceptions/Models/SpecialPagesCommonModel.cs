/*
 * Holds the editable paper-stock settings for one insert or exception page entry in a job-property
 * dialog. Values come from an existing entry or from fixed defaults, and are copied back onto an
 * entry when the dialog is applied. Every stock property reads and writes a keyed value through
 * the inherited Get, Set, SetDefault and Contains members, so this state lives in that keyed store
 * rather than in fields. Load fills the store first, and derived dialog models then build an entry
 * and call ApplyStockAttrs to transfer the values. SortSpecialPages reorders the special-page list
 * held by the shared job-property model.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.Comparer;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Services;
using System;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
    public class SpecialPagesCommonModel : PropsDialogModel
    {
        /// <summary>
        /// Set to true by Load when no original entry was supplied; derived models read it to
        /// choose between adding a new entry and replacing an existing one. It is public and
        /// mutable, and nothing in this class resets it to false.
        /// </summary>
        public bool _isNew = false;

        /// <summary>
        /// Job-property model shared with the rest of the dialog; SortSpecialPages reads and
        /// replaces its SpecialPageItems collection, so it has to be non-null before that call.
        /// </summary>
        protected JobPropsBaseModel baseModel = null;
        /// <summary>
        /// Entry being edited, or null when the dialog creates a new one; Load branches on this
        /// value.
        /// </summary>
        protected SpecialPagesItemModel origItem = null;

        /// <summary>
        /// Entry built by derived models when the dialog is applied; this class only declares it.
        /// </summary>
        protected SpecialPagesItemModel newItem = null;

        public int SPECIALPAGES_MAX = 999;

        /// <summary>
        /// Stores both arguments as given, without validation. A null item makes the next Load
        /// treat the dialog as new. A null model only fails once SortSpecialPages dereferences
        /// baseModel.
        /// </summary>
        public SpecialPagesCommonModel(SpecialPagesItemModel item, JobPropsBaseModel model)
        {
            origItem = item;
            baseModel = model;
        }

        /// <summary>
        /// Type, Page and Setting are plain auto-properties outside the keyed store. Load fills
        /// Type and Setting only from an existing entry, and nothing in this class assigns Page.
        /// </summary>
        public SpecialPageTypeEnum Type { get; set; }

        public string Page { get; set; }

        public string Setting { get; set; }

        /// <summary>
        /// Every stock property below follows this pattern. The getter reads the key with base.Get.
        /// The setter calls Set when Contains reports the key as present and SetDefault otherwise,
        /// so which base call is made depends on whether the key already exists. Only TrayUI is
        /// virtual, so derived models can change how the tray value is read or written.
        /// </summary>
        public virtual int TrayUI
        {
            get
            {
                return base.Get<int>("TrayUI");
            }
            set
            {
                if (Contains("TrayUI"))
                {
                    Set<int>("TrayUI", value);
                }
                else
                {
                    SetDefault<int>("TrayUI", value);
                }
            }
        }

        public string StockName
        {
            get
            {
                return base.Get<string>("StockName");
            }
            set
            {
                if (Contains("StockName"))
                {
                    Set<string>("StockName", value);
                }
                else
                {
                    SetDefault<string>("StockName", value);
                }
            }
        }

        public int StockPaperSizeType
        {
            get
            {
                return base.Get<int>("StockPaperSizeType");
            }
            set
            {
                if (Contains("StockPaperSizeType"))
                {
                    Set<int>("StockPaperSizeType", value);
                }
                else
                {
                    SetDefault<int>("StockPaperSizeType", value);
                }
            }
        }

        public string StockPaperSizeName
        {
            get
            {
                return base.Get<string>("StockPaperSizeName");
            }
            set
            {
                if (Contains("StockPaperSizeName"))
                {
                    Set<string>("StockPaperSizeName", value);
                }
                else
                {
                    SetDefault<string>("StockPaperSizeName", value);
                }
            }
        }

        public int StockPaperSizeWidth
        {
            get
            {
                return base.Get<int>("StockPaperSizeWidth");
            }
            set
            {
                if (Contains("StockPaperSizeWidth"))
                {
                    Set<int>("StockPaperSizeWidth", value);
                }
                else
                {
                    SetDefault<int>("StockPaperSizeWidth", value);
                }
            }
        }

        public int StockPaperSizeLength
        {
            get
            {
                return base.Get<int>("StockPaperSizeLength");
            }
            set
            {
                if (Contains("StockPaperSizeLength"))
                {
                    Set<int>("StockPaperSizeLength", value);
                }
                else
                {
                    SetDefault<int>("StockPaperSizeLength", value);
                }
            }
        }

        public string StockPaperColor
        {
            get
            {
                return base.Get<string>("StockPaperColor");
            }
            set
            {
                if (Contains("StockPaperColor"))
                {
                    Set<string>("StockPaperColor", value);
                }
                else
                {
                    SetDefault<string>("StockPaperColor", value);
                }
            }
        }

        public string StockCustomPaperColor
        {
            get
            {
                return base.Get<string>("StockCustomPaperColor");
            }
            set
            {
                if (Contains("StockCustomPaperColor"))
                {
                    Set<string>("StockCustomPaperColor", value);
                }
                else
                {
                    SetDefault<string>("StockCustomPaperColor", value);
                }
            }
        }

        public string StockPaperType
        {
            get
            {
                return base.Get<string>("StockPaperType");
            }
            set
            {
                if (Contains("StockPaperType"))
                {
                    Set<string>("StockPaperType", value);
                }
                else
                {
                    SetDefault<string>("StockPaperType", value);
                }
            }
        }

        public string StockCustomPaperType
        {
            get
            {
                return base.Get<string>("StockCustomPaperType");
            }
            set
            {
                if (Contains("StockCustomPaperType"))
                {
                    Set<string>("StockCustomPaperType", value);
                }
                else
                {
                    SetDefault<string>("StockCustomPaperType", value);
                }
            }
        }

        public int StockCustomPaperNumber
        {
            get
            {
                return base.Get<int>("StockCustomPaperNumber");
            }
            set
            {
                if (Contains("StockCustomPaperNumber"))
                {
                    Set<int>("StockCustomPaperNumber", value);
                }
                else
                {
                    SetDefault<int>("StockCustomPaperNumber", value);
                }
            }
        }

        public string StockWeight
        {
            get
            {
                return base.Get<string>("StockWeight");
            }
            set
            {
                if (Contains("StockWeight"))
                {
                    Set<string>("StockWeight", value);
                }
                else
                {
                    SetDefault<string>("StockWeight", value);
                }
            }
        }

        public int StockWeightValue
        {
            get
            {
                return base.Get<int>("StockWeightValue");
            }
            set
            {
                if (Contains("StockWeightValue"))
                {
                    Set<int>("StockWeightValue", value);
                }
                else
                {
                    SetDefault<int>("StockWeightValue", value);
                }
            }
        }

        public string StockPreprinted
        {
            get
            {
                return base.Get<string>("StockPreprinted");
            }
            set
            {
                if (Contains("StockPreprinted"))
                {
                    Set<string>("StockPreprinted", value);
                }
                else
                {
                    SetDefault<string>("StockPreprinted", value);
                }
            }
        }

        public string StockDrilled
        {
            get
            {
                return base.Get<string>("StockDrilled");
            }
            set
            {
                if (Contains("StockDrilled"))
                {
                    Set<string>("StockDrilled", value);
                }
                else
                {
                    SetDefault<string>("StockDrilled", value);
                }
            }
        }

        public string StockTabbed
        {
            get
            {
                return base.Get<string>("StockTabbed");
            }
            set
            {
                if (Contains("StockTabbed"))
                {
                    Set<string>("StockTabbed", value);
                }
                else
                {
                    SetDefault<string>("StockTabbed", value);
                }
            }
        }

        public string StockCoatingMaterial
        {
            get
            {
                return base.Get<string>("StockCoatingMaterial");
            }
            set
            {
                if (Contains("StockCoatingMaterial"))
                {
                    Set<string>("StockCoatingMaterial", value);
                }
                else
                {
                    SetDefault<string>("StockCoatingMaterial", value);
                }
            }
        }

        public int StockSequence
        {
            get
            {
                return base.Get<int>("StockSequence");
            }
            set
            {
                if (Contains("StockSequence"))
                {
                    Set<int>("StockSequence", value);
                }
                else
                {
                    SetDefault<int>("StockSequence", value);
                }
            }
        }

        public string StockGlossFine
        {
            get
            {
                return base.Get<string>("StockGlossFine");
            }
            set
            {
                if (Contains("StockGlossFine"))
                {
                    Set<string>("StockGlossFine", value);
                }
                else
                {
                    SetDefault<string>("StockGlossFine", value);
                }
            }
        }

        /// <summary>
        /// StockFeedAssist is read and written with uint as the type argument, unlike the
        /// int-valued keys, so code reading this key through the generic store has to use the same
        /// type.
        /// </summary>
        public uint StockFeedAssist
        {
            get
            {
                return base.Get<uint>("StockFeedAssist");
            }
            set
            {
                if (Contains("StockFeedAssist"))
                {
                    Set<uint>("StockFeedAssist", value);
                }
                else
                {
                    SetDefault<uint>("StockFeedAssist", value);
                }
            }
        }

        /// <summary>
        /// 用紙情報の初期値を読み込む
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // A null original entry means a new page: the model is marked new and fixed default
            // values are written. Otherwise each value is copied from the entry. Either way every
            // stock key is assigned before any getter is used. completed is never invoked in this
            // method, so an override that calls base.Load has to invoke it itself.
            if (origItem == null)
            {
                _isNew = true;
                // The default tray is TRAY_AUTO and the remaining defaults are fixed literals;
                // Type, Setting and Page keep their current values on this path.
                TrayUI = (int)CommonInfoEnum.COMM_TRAY.TRAY_AUTO;
                StockName = "";
                StockPaperSizeType = 0;
                StockPaperSizeName = "";
                // Width and length are stored as the raw integers shown, with no unit conversion
                // here.
                StockPaperSizeWidth = 168378;
                StockPaperSizeLength = 119055;
                StockPaperColor = "1";
                StockCustomPaperColor = "";
                StockPaperType = "0";
                StockCustomPaperType = "";
                StockCustomPaperNumber = 1;
                // The default weight code depends on the engine type of the first entry in
                // DeviceInfo.Items: "2" for UPD_ENGINE_LEDM and "0" for any other engine. Creating
                // a new page therefore relies on at least one device entry being present.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_LEDM)
                {
                    StockWeight = "2";
                }
                else
                {
                    StockWeight = "0";
                }
                StockWeightValue = 90;
                StockPreprinted = "0";
                StockDrilled = "0";
                StockTabbed = "0";
                StockCoatingMaterial = "0";
                StockSequence = 2;
                StockGlossFine = "0";
                StockFeedAssist = 0;
            }
            else
            {
                // Copies type, setting, tray and every stock value from the existing entry. The
                // stock values are read in the same order ApplyStockAttrs writes them back, so
                // loading and applying without edits carries the same stock values onto the new
                // entry.
                Type = origItem.SpecialPageType;
                Setting = origItem.Setting;
                TrayUI = origItem.TrayUI;
                StockName = origItem.StockName;
                StockPaperSizeType = origItem.StockPaperSizeType;
                StockPaperSizeName = origItem.StockPaperSizeName;
                StockPaperSizeWidth = origItem.StockPaperSizeWidth;
                StockPaperSizeLength = origItem.StockPaperSizeLength;
                StockPaperColor = origItem.StockPaperColor;
                StockCustomPaperColor = origItem.StockCustomPaperColor;
                StockPaperType = origItem.StockPaperType;
                StockCustomPaperType = origItem.StockCustomPaperType;
                StockCustomPaperNumber = origItem.StockCustomPaperNumber;
                StockWeight = origItem.StockWeight;
                StockWeightValue = origItem.StockWeightValue;
                StockPreprinted = origItem.StockPreprinted;
                StockDrilled = origItem.StockDrilled;
                StockTabbed = origItem.StockTabbed;
                StockCoatingMaterial = origItem.StockCoatingMaterial;
                StockSequence = origItem.StockSequence;
                StockGlossFine = origItem.StockGlossFine;
                StockFeedAssist = origItem.StockFeedAssist;
            }
        }

        /// <summary>
        /// 用紙情報を整理する
        /// </summary>
        /// <param name="item"></param>
        protected void ApplyStockAttrs(SpecialPagesItemModel item)
        {
            // Writes the tray and every stock value from the keyed store onto the given entry,
            // which must be non-null. Type, Page, Setting and all other entry fields are left to
            // the caller. This list mirrors the copy in Load, so a stock property added to one
            // needs adding to the other to keep the round trip complete.
            item.TrayUI = TrayUI;
            item.StockName = StockName;
            item.StockPaperSizeType = StockPaperSizeType;
            item.StockPaperSizeName = StockPaperSizeName;
            item.StockPaperSizeWidth = StockPaperSizeWidth;
            item.StockPaperSizeLength = StockPaperSizeLength;
            item.StockPaperColor = StockPaperColor;
            item.StockCustomPaperColor = StockCustomPaperColor;
            item.StockPaperType = StockPaperType;
            item.StockCustomPaperType = StockCustomPaperType;
            item.StockCustomPaperNumber = StockCustomPaperNumber;
            item.StockWeight = StockWeight;
            item.StockWeightValue = StockWeightValue;
            item.StockPreprinted = StockPreprinted;
            item.StockDrilled = StockDrilled;
            item.StockTabbed = StockTabbed;
            item.StockCoatingMaterial = StockCoatingMaterial;
            item.StockSequence = StockSequence;
            item.StockGlossFine = StockGlossFine;
            item.StockFeedAssist = StockFeedAssist;
        }

        /// <summary>
        /// inserts,exceptionsページ順を並び替える
        /// </summary>
        public void SortSpecialPages()
        {
            // Snapshots the list into an array sized to its current count, then empties the
            // original collection before sorting. Example: with three entries, the array holds all
            // three, the old collection ends with zero, and the rebuilt collection again holds
            // three.
            SpecialPagesItemModel[] array = new SpecialPagesItemModel[baseModel.SpecialPageItems.Count];
            baseModel.SpecialPageItems.CopyTo(array, 0);
            baseModel.SpecialPageItems.Clear();
            try
            {
                // If SpecialPagesComparer throws, only the message is logged and the method
                // carries on with the array as it stands. Every entry is still kept, although the
                // order may not be sorted.
                Array.Sort(array, new SpecialPagesComparer());
            }
            catch (Exception ex)
            {
                TalviTec.PPSP.Foundation.Logger.Error(ex.Message);
            }
            // A new ObservableCollection instance replaces the old one instead of refilling it.
            // Anything still holding the old instance, including its CollectionChanged handlers,
            // sees only the Clear and an empty collection.
            baseModel.SpecialPageItems = new ObservableCollection<SpecialPagesItemModel>(array);
        }
    }
}
