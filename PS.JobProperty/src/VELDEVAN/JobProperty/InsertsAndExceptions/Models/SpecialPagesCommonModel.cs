/*
 * Holds the editable tray and media settings of one special-page entry for a print-options dialog.
 * Load either seeds defaults for a new entry, when no original item was given, or copies every
 * field from the original item, then picks the combined tray key from the special-page tray list.
 * Derived classes call ApplyMediaAttrs to write the edited values onto an item, and
 * SortSpecialPages reorders the base model's item collection. Each media property stores its value
 * through the base class's Get, Set and SetDefault, using Set when Contains() is true and
 * SetDefault otherwise. The tray list getters read lists from the base model and, in driver mode,
 * drop the driver tray entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using VELDEVAN.Framework.Models;
using VELDEVAN.JobProperty.Comparer;
using VELDEVAN.Services;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;

namespace VELDEVAN.JobProperty.InsertsAndExceptions.Models
{
    /// <summary>
    /// Abstract base for the special-page edit models; the constructor only stores its inputs, so
    /// Load must run before the properties hold meaningful values.
    /// </summary>
    public abstract class SpecialPagesCommonModel : PropsDialogModel
    {
        /// <summary>
        /// Set to true by Load only when no original item was given; nothing in this class sets it
        /// back to false.
        /// </summary>
        public bool _isNew;
        /// <summary>
        /// Source of the tray lists, the option kind, the local data mode flag and the special page
        /// item collection used by SortSpecialPages.
        /// </summary>
        protected JobPropsBaseModel baseModel;
        /// <summary>
        /// May be null; Load treats null as a new entry and fills defaults instead of copying from
        /// it.
        /// </summary>
        protected SpecialPagesItemModel origItem;
        protected SpecialPagesItemModel newItem;
        public int SPECIALPAGES_MAX = 999;

        // In case of creating local driver, the maximum number is "5".
        public int DRIVER_SPECIALPAGES_MAX = 5;

        /// <summary>
        /// No validation is done here; a null model only fails later, when a getter or Load first
        /// reads from baseModel.
        /// </summary>
        public SpecialPagesCommonModel(SpecialPagesItemModel item, JobPropsBaseModel model)
        {
            origItem = item;
            baseModel = model;
        }

        /// <summary>
        /// Each read fetches the list from baseModel and, when the option kind is Driver, removes
        /// the first entry whose SourceType is the driver tray before returning it.
        /// </summary>
        public ListModel<ISyteRo> SpecialPageTrayList
        {
            get
            {
                var syteRos = baseModel.SpecialPageTrayList;
                var isDriver = baseModel.OptionKind == PrintOptionKind.Driver;
                // FindIndex runs on a ToList copy so the search does not touch syteRos, but the
                // index still matches the position in syteRos; for example, a driver tray at index
                // 3 is removed from syteRos at index 3, and a result of -1 removes nothing.
                var dirverIndex = syteRos.ToList().FindIndex(item => item.SourceType == SyteRoEnum.PCL_SYTERO_DRIVER_TRAY);
                if (isDriver && dirverIndex != -1)
                {
                    // Only the first matching entry is removed; a second driver tray entry would
                    // stay in the list.
                    syteRos.RemoveAt(dirverIndex);
                }
                
                return syteRos;
            }
        }
        /// <summary>
        /// Same filtering as SpecialPageTrayList, applied to the exception page tray list from
        /// baseModel.
        /// </summary>
        public ListModel<ISyteRo> ExceptionPageTrayList
        {
            get
            {
                var syteRos = baseModel.ExceptionPageTrayList;
                var isDriver = baseModel.OptionKind == PrintOptionKind.Driver;
                var dirverIndex = syteRos.ToList().FindIndex(item => item.SourceType == SyteRoEnum.PCL_SYTERO_DRIVER_TRAY);
                if (isDriver && dirverIndex != -1)
                {
                    syteRos.RemoveAt(dirverIndex);
                }
                
                return syteRos;
            }
        }

        public SpecialPageTypeEnum Type { get; set; }
        public string Page { get; set; }
        public string Setting { get; set; }

        /// <summary>
        /// Numeric tray id; Load seeds 20 for a new entry, and the TrayUIEx setter also writes it
        /// after parsing the tray part of the key.
        /// </summary>
        public virtual int TrayUI
        {
            get
            {
                return Get<int>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(TrayUI), value);
                }
                else
                {
                    SetDefault(nameof(TrayUI), value);
                }
            }
        }

        /// <summary>
        /// Collapsed only when the option kind is Driver or DropUtility, ServiceLocator.Standalone
        /// is true and local data mode is off; every other combination is Visible.
        /// </summary>
        public Visibility IsClientUIMockInvisible
        {
            get 
            {
                if (baseModel.OptionKind == PrintOptionKind.Driver || baseModel.OptionKind == PrintOptionKind.DropUtility)
                {
                    if (!ServiceLocator.Standalone || IsLocalDataMode)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// False in exactly the case where IsClientUIMockInvisible is Collapsed, and true
        /// otherwise, so the two properties always move together.
        /// </summary>
        public bool IsSelectResourceTextReadOnly
        {
            get 
            {
                if (baseModel.OptionKind != PrintOptionKind.Driver && baseModel.OptionKind != PrintOptionKind.DropUtility)
                {
                    return true;
                }
                else
                {
                    if (!ServiceLocator.Standalone || IsLocalDataMode)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Pass-through to the base model's flag, read by both visibility rules above.
        /// </summary>
        public bool IsLocalDataMode
        {
            get
            {
                return baseModel.IsLocalDataMode;
            }
        }

        /// <summary>
        /// Combined tray key in the form "tray" or "tray\tmedia name", matching
        /// ISyteRo.SourceTypeEx. For example, "20\tPlain" sets MediaName to "Plain" and TrayUI
        /// to 20, while "20" sets only TrayUI and leaves MediaName as it was.
        /// </summary>
        public virtual string TrayUIEx
        {
            get
            {
                return Get<string>();
            }
            set
            {
                // The split and the writes to MediaName and TrayUI run only on the Contains()
                // path; the SetDefault path stores the raw key and leaves both untouched.
                if (Contains())
                {
                    Set(nameof(TrayUIEx), value);
                    // The cast pair yields the tab character, so "20\tPlain" splits into "20" and
                    // "Plain".
                    string[] media = value.Split((char)(byte)'\t');
                    if (media.Length > 1)
                    {
                        MediaName = media[1];
                    }
                    // int.Parse throws a FormatException when the tray part is not an integer, for
                    // example for an empty key; MediaName has already been written by then.
                    TrayUI = int.Parse(media[0]);
                }
                else
                {
                    SetDefault(nameof(TrayUIEx), value);
                }
            }
        }

        /// <summary>
        /// Media attributes follow the same storage pattern as TrayUI: Set when Contains() is true,
        /// SetDefault otherwise.
        /// </summary>
        public string MediaName
        {
            get
            {
                return Get<string>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaName), value);
                }
                else
                {
                    SetDefault(nameof(MediaName), value);
                }
            }
        }

        /// <summary>
        /// Paper size is kept as a type index, a name, and a width and length in ints; Load seeds
        /// width and length from the first DeviceInfo entry for a new item.
        /// </summary>
        public int MediaPaperSizeType
        {
            get
            {
                return Get<int>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaPaperSizeType), value);
                }
                else
                {
                    SetDefault(nameof(MediaPaperSizeType), value);
                }
            }
        }

        public string MediaPaperSizeName
        {
            get
            {
                return Get<string>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaPaperSizeName), value);
                }
                else
                {
                    SetDefault(nameof(MediaPaperSizeName), value);
                }
            }
        }

        public int MediaPaperSizeWidth
        {
            get
            {
                return Get<int>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaPaperSizeWidth), value);
                }
                else
                {
                    SetDefault(nameof(MediaPaperSizeWidth), value);
                }
            }
        }

        public int MediaPaperSizeLength
        {
            get
            {
                return Get<int>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaPaperSizeLength), value);
                }
                else
                {
                    SetDefault(nameof(MediaPaperSizeLength), value);
                }
            }
        }

        public string MediaPaperColor
        {
            get
            {
                return Get<string>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaPaperColor), value);
                }
                else
                {
                    SetDefault(nameof(MediaPaperColor), value);
                }
            }
        }

        public string MediaCustomPaperColor
        {
            get
            {
                return Get<string>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaCustomPaperColor), value);
                }
                else
                {
                    SetDefault(nameof(MediaCustomPaperColor), value);
                }
            }
        }

        public string MediaPaperType
        {
            get
            {
                return Get<string>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaPaperType), value);
                }
                else
                {
                    SetDefault(nameof(MediaPaperType), value);
                }
            }
        }

        public string MediaCustomPaperType
        {
            get
            {
                return Get<string>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaCustomPaperType), value);
                }
                else
                {
                    SetDefault(nameof(MediaCustomPaperType), value);
                }
            }
        }

        public int MediaCustomPaperNumber
        {
            get
            {
                return Get<int>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaCustomPaperNumber), value);
                }
                else
                {
                    SetDefault(nameof(MediaCustomPaperNumber), value);
                }
            }
        }

        public string MediaWeight
        {
            get
            {
                return Get<string>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaWeight), value);
                }
                else
                {
                    SetDefault(nameof(MediaWeight), value);
                }
            }
        }

        public int MediaWeightValue
        {
            get
            {
                return Get<int>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaWeightValue), value);
                }
                else
                {
                    SetDefault(nameof(MediaWeightValue), value);
                }
            }
        }

        public string MediaPreprinted
        {
            get
            {
                return Get<string>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaPreprinted), value);
                }
                else
                {
                    SetDefault(nameof(MediaPreprinted), value);
                }
            }
        }

        public string MediaDrilled
        {
            get
            {
                return Get<string>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaDrilled), value);
                }
                else
                {
                    SetDefault(nameof(MediaDrilled), value);
                }
            }
        }

        public string MediaTabbed
        {
            get
            {
                return Get<string>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaTabbed), value);
                }
                else
                {
                    SetDefault(nameof(MediaTabbed), value);
                }
            }
        }

        public string MediaCoatingMaterial
        {
            get
            {
                return Get<string>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaCoatingMaterial), value);
                }
                else
                {
                    SetDefault(nameof(MediaCoatingMaterial), value);
                }
            }
        }

        public int MediaSequence
        {
            get
            {
                return Get<int>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaSequence), value);
                }
                else
                {
                    SetDefault(nameof(MediaSequence), value);
                }
            }
        }

        public string MediaGlossFine
        {
            get
            {
                return Get<string>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaGlossFine), value);
                }
                else
                {
                    SetDefault(nameof(MediaGlossFine), value);
                }
            }
        }

        /// <summary>
        /// Unlike the other numeric media fields, MediaFeedAssist and MediaUseDevice are uint
        /// values.
        /// </summary>
        public uint MediaFeedAssist
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaFeedAssist), value);
                }
                else
                {
                    SetDefault(nameof(MediaFeedAssist), value);
                }
            }
        }

        public uint MediaUseDevice
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                if (Contains())
                {
                    Set(nameof(MediaUseDevice), value);
                }
                else
                {
                    SetDefault(nameof(MediaUseDevice), value);
                }
            }
        }

        /// <summary>
        /// Fills every editable field from defaults or from origItem, then derives TrayUIEx; the
        /// completed callback is not invoked here.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // New entry: Type, Setting and Page are left unset, and only tray and media fields get
            // defaults.
            if (origItem == null)
            {
                _isNew = true;
                TrayUI = 20;
                MediaName = "";
                MediaPaperSizeType = 0;
                MediaPaperSizeName = "";
                MediaPaperSizeWidth = DeviceInfo.Items[0].DefaultCustomPaperSizeWidth;
                MediaPaperSizeLength = DeviceInfo.Items[0].DefaultCustomPaperSizeLength;
                MediaPaperColor = "1";
                MediaCustomPaperColor = "";
                MediaPaperType = "0";
                MediaCustomPaperType = "";
                MediaCustomPaperNumber = 1;

                // Default weight by engine type: ECO, OOLONG and FULLPROD give "2", PRIME gives
                // "1", INFO and MAIN give "3", and any other engine gives "0".
                switch (DeviceInfo.Items[0].EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_ECO:
                        MediaWeight = "2";
                        break;
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_PRIME:
                        MediaWeight = "1";
                        break;
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_OOLONG:
                        MediaWeight = "2";
                        break;
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_FULLPROD:
                        MediaWeight = "2";
                        break;
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_INFO:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_MAIN:
                        MediaWeight = "3";
                        break;
                    default:
                        MediaWeight = "0";
                        break;
                }


                MediaWeightValue = 90;
                MediaPreprinted = "0";
                MediaDrilled = "0";
                MediaTabbed = "0";
                MediaCoatingMaterial = "0";
                MediaSequence = 2;
                MediaGlossFine = "0";
                MediaFeedAssist = 0;

                // MediaUseDevice defaults to 1 for PRIME and FULLPROD engines and to 0 for all
                // others.
                switch (DeviceInfo.Items[0].EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_PRIME:
                        MediaUseDevice = 1;
                        break;
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_FULLPROD:
                        MediaUseDevice = 1;
                        break;
                    default:
                        MediaUseDevice = 0;
                        break;
                }
            }
            else
            {
                // Existing entry: copies Type and Setting plus every tray and media field from
                // origItem; Page is not copied.
                Type = origItem.SpecialPageType;
                Setting = origItem.Setting;
                TrayUI = origItem.TrayUI;
                MediaName = origItem.MediaName;
                MediaPaperSizeType = origItem.MediaPaperSizeType;
                MediaPaperSizeName = origItem.MediaPaperSizeName;
                MediaPaperSizeWidth = origItem.MediaPaperSizeWidth;
                MediaPaperSizeLength = origItem.MediaPaperSizeLength;
                MediaPaperColor = origItem.MediaPaperColor;
                MediaCustomPaperColor = origItem.MediaCustomPaperColor;
                MediaPaperType = origItem.MediaPaperType;
                MediaCustomPaperType = origItem.MediaCustomPaperType;
                MediaCustomPaperNumber = origItem.MediaCustomPaperNumber;
                MediaWeight = origItem.MediaWeight;
                MediaWeightValue = origItem.MediaWeightValue;
                MediaPreprinted = origItem.MediaPreprinted;
                MediaDrilled = origItem.MediaDrilled;
                MediaTabbed = origItem.MediaTabbed;
                MediaCoatingMaterial = origItem.MediaCoatingMaterial;
                MediaSequence = origItem.MediaSequence;
                MediaGlossFine = origItem.MediaGlossFine;
                MediaFeedAssist = origItem.MediaFeedAssist;
                MediaUseDevice = origItem.MediaUseDevice;
            }

            // Builds the key as the tray number, a tab and the media name; for TrayUI 20 and
            // MediaName "Plain" it looks for "20\tPlain" in the filtered special-page tray list,
            // and a new entry with an empty media name looks for "20\t".
            if (SpecialPageTrayList.FirstOrDefault(item => item.SourceTypeEx == TrayUI + "\t" + MediaName) != null)
            {
                // A match stores the combined key, and on the Contains() path the TrayUIEx setter
                // writes MediaName and TrayUI again from the same values.
                TrayUIEx = TrayUI + "\t" + MediaName;
            }
            else
            {
                // Without a match only the tray number is used, so the key "20" leaves MediaName
                // unchanged.
                TrayUIEx = TrayUI.ToString();
            }


            // The value is discarded; reading it runs the getter, which in driver mode removes the
            // driver tray entry from the exception tray list.
            var test = ExceptionPageTrayList;
        }

        /// <summary>
        /// Copies TrayUI and every media field onto the given item, mirroring the copy in Load;
        /// Type, Setting, Page and TrayUIEx are not copied.
        /// </summary>
        protected void ApplyMediaAttrs(SpecialPagesItemModel item)
        {
            item.TrayUI = TrayUI;
            item.MediaName = MediaName;
            item.MediaPaperSizeType = MediaPaperSizeType;
            item.MediaPaperSizeName = MediaPaperSizeName;
            item.MediaPaperSizeWidth = MediaPaperSizeWidth;
            item.MediaPaperSizeLength = MediaPaperSizeLength;
            item.MediaPaperColor = MediaPaperColor;
            item.MediaCustomPaperColor = MediaCustomPaperColor;
            item.MediaPaperType = MediaPaperType;
            item.MediaCustomPaperType = MediaCustomPaperType;
            item.MediaCustomPaperNumber = MediaCustomPaperNumber;
            item.MediaWeight = MediaWeight;
            item.MediaWeightValue = MediaWeightValue;
            item.MediaPreprinted = MediaPreprinted;
            item.MediaDrilled = MediaDrilled;
            item.MediaTabbed = MediaTabbed;
            item.MediaCoatingMaterial = MediaCoatingMaterial;
            item.MediaSequence = MediaSequence;
            item.MediaGlossFine = MediaGlossFine;
            item.MediaFeedAssist = MediaFeedAssist;
            item.MediaUseDevice = MediaUseDevice;
        }

        /// <summary>
        /// Replaces baseModel.SpecialPageItems with a new collection holding the same items ordered
        /// by SpecialPagesComparer.
        /// </summary>
        public void SortSpecialPages()
        {
            SpecialPagesItemModel[] sortedItems = new SpecialPagesItemModel[baseModel.SpecialPageItems.Count];
            baseModel.SpecialPageItems.CopyTo(sortedItems, 0);
            // The old collection is cleared before sorting, so any holder of that instance sees it
            // empty even though the items live on in the new collection.
            baseModel.SpecialPageItems.Clear();
            try
            {
                // A comparer exception is logged and swallowed; the array is still used
                // afterwards, in whatever order the sort left it.
                Array.Sort(sortedItems, new SpecialPagesComparer());
            }
            catch(Exception e)
            {
                Logger.Error(e.Message);
            }
            
            // A new ObservableCollection instance is assigned instead of refilling the cleared
            // one.
            baseModel.SpecialPageItems = new System.Collections.ObjectModel.ObservableCollection<SpecialPagesItemModel>(sortedItems);
        }
    }
}
