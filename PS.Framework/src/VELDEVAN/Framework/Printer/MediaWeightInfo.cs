/*
 * Builds a cached list of media basis-weight entries from the "Combo_BasisWeight" group of the
 * "ComboBoxItems" settings, pairing each numeric value string with a display name from string
 * resources, then filters that list per media type by the engine of the first entry in
 * DeviceInfo.Items. Callers reach everything through the lazily created Current instance, and the
 * list itself is built on the first read of MediaWeightCollection and then kept.
 * GetDefaultMediaPaperTypeWeight depends on the filtered list and takes its first entry. One
 * display-name overload searches the cached list, while the other builds a composite key and asks
 * the "Combo_BasisWeightAll" combo data.
 */
using VELDEVAN.Controls;
using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace VELDEVAN.Framework.Printer
{
    public class MediaWeightInfo
    {
        private static MediaWeightInfo _instance = null;
        /// <summary>
        /// Stays null until MediaWeightCollection is first read; once built it is never rebuilt, so
        /// a later change of engine or market region does not alter the stored names.
        /// </summary>
        private ObservableCollection<MediaWeightItemModel> _mediaWeightCollection = null;

        /// <summary>
        /// Private so that instances come only from Current.
        /// </summary>
        private MediaWeightInfo()
        {
        }

        public static MediaWeightInfo Current
        {
            get
            {
                if (_instance == null)
                    _instance = new MediaWeightInfo();

                return _instance;
            }
        }

        public ObservableCollection<MediaWeightItemModel> MediaWeightCollection
        {
            get
            {
                if (_mediaWeightCollection == null)
                {
                    _initializeCollection();
                }

                return _mediaWeightCollection;
            }
        }

        /// <summary>
        /// Keeps only the ItemGroup whose KeyName is "Combo_BasisWeight" and adds one model per
        /// Item in document order. Each group and item needs the attributes read here, because
        /// Attribute returns null for a missing one and reading Value then throws.
        /// </summary>
        private void _initializeCollection()
        {
            _mediaWeightCollection = new ObservableCollection<MediaWeightItemModel>();
            ItemsReader itemsReader = new ItemsReader();

            foreach (XElement group in itemsReader.GetItemsSettingsRoot("ComboBoxItems").Elements(XName.Get("ItemGroup")))
            {
                if (group.Attribute(XName.Get("KeyName")).Value == "Combo_BasisWeight")
                {
                    foreach (XElement item in group.Elements(XName.Get("Item")))
                    {
                        MediaWeightItemModel weight = new MediaWeightItemModel();
                        // Resource has the form "Category.Key", so "EnumStrings.X" becomes
                        // EnumStrings.ResourceManager.GetString("X"); a category other than the
                        // two checked leaves Name null, and a value with no '.' makes index 1
                        // throw.
                        var resCategory = item.Attribute(XName.Get("Resource")).Value.Split('.');

                        if (resCategory[0] == "JobPropertyStrings")
                        {
                            weight.Name = JobPropertyStrings.ResourceManager.GetString(resCategory[1]);
                        }
                        else if (resCategory[0] == "EnumStrings")
                        {
                            weight.Name = EnumStrings.ResourceManager.GetString(resCategory[1]);
                        }

                        string value = item.Attribute(XName.Get("Value")).Value;
                        weight.Value = value;

                        // Only on an IOLAUS engine in the US region, and only for these two item
                        // keys, the name set above is replaced with a different resource string.
                        if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_IOLAUS && SystemConfiguration.Current.MarketRegion == MarketRegionType.US)
                        {
                            // Change display wording for PRPM and G10.
                            string keyName = item.Attribute(XName.Get("KeyName")).Value;
                            if (keyName == "Combo_BasisWeight_G0_PRPM")
                            {
                                weight.Name = EnumStrings.ResourceManager.GetString("COMM_MEDIA_WEIGHT_G0_iolaus");
                            }
                            else if (keyName == "Combo_BasisWeight_G10")
                            {
                                weight.Name = EnumStrings.ResourceManager.GetString("COMM_MEDIA_WEIGHT_G10_iolaus");
                            }
                        }

                        // Insertion order matters, because GetDefaultMediaPaperTypeWeight returns
                        // the first entry of the filtered list.
                        _mediaWeightCollection.Add(weight);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a new list on every call, so callers may change it without touching the cached
        /// collection. Each branch compares item Value with the decimal form of an enum number, so
        /// XML values must be written as plain unsigned numbers.
        /// </summary>
        public List<MediaWeightItemModel> GetMediaWeightListAvailable(CommonInfoEnum.COMM_CONV_MEDIA_TYPE type)
        {
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_PLUT)
            {
                switch (type)
                {
                    // On PLUT, media types not listed in this switch leave the switch and fall
                    // through to the final return of the full list.
                    case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.BOND:

                        return MediaWeightCollection.Where(
                            item => item.Value == ((uint)CommonInfoEnum.COMM_MEDIA_WEIGHT.WEIGHT_BASIS60).ToString() ||
                                    item.Value == ((uint)CommonInfoEnum.COMM_MEDIA_WEIGHT.WEIGHT_BASIS81).ToString() ||
                                    item.Value == ((uint)CommonInfoEnum.COMM_MEDIA_WEIGHT.WEIGHT_BASIS120).ToString()).ToList();

                    // These five types share the same eight weights.
                    case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.COATED:
                    case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.TYPE_PLAIN:
                    case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.TYPE_CARD:
                    case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.TYPE_PLAIN_COATED:
                    case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.TYPE_RECYCLED:

                        return MediaWeightCollection.Where(item =>
                            item.Value == ((uint)CommonInfoEnum.COMM_MEDIA_WEIGHT.WEIGHT_BASIS61).ToString() ||
                            item.Value == ((uint)CommonInfoEnum.COMM_MEDIA_WEIGHT.WEIGHT_BASIS64).ToString() ||
                            item.Value == ((uint)CommonInfoEnum.COMM_MEDIA_WEIGHT.WEIGHT_BASIS68).ToString() ||
                            item.Value == ((uint)CommonInfoEnum.COMM_MEDIA_WEIGHT.WEIGHT_BASIS75).ToString() ||
                            item.Value == ((uint)CommonInfoEnum.COMM_MEDIA_WEIGHT.WEIGHT_BASIS80).ToString() ||
                            item.Value == ((uint)CommonInfoEnum.COMM_MEDIA_WEIGHT.WEIGHT_BASIS90).ToString() ||
                            item.Value == ((uint)CommonInfoEnum.COMM_MEDIA_WEIGHT.WEIGHT_BASIS105).ToString() ||
                            item.Value == ((uint)CommonInfoEnum.COMM_MEDIA_WEIGHT.WEIGHT_BASIS128).ToString()).ToList();
                }
            }
            else if (
                DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_IOLAUS ||
                DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_ZEUS_STAR
                )
            {
                var mediaTypeInfoList = MediaTypeInfoConverter.GetMediaTypeInfoList(type);

                // Without conversion info for the type, no filtering is applied.
                if (mediaTypeInfoList == null || mediaTypeInfoList.Count == 0)
                {
                    return MediaWeightCollection.ToList();
                }

                // An item is kept if any info entry has a Weight with the same number. The "0"
                // item is added only when there are two or more entries, so with entries for
                // weights A and B the result holds items "0", A and B, but with only A it holds A
                // alone.
                return MediaWeightCollection.Where(item => (item.Value == "0" && mediaTypeInfoList.Count > 1) || mediaTypeInfoList.FirstOrDefault(e => ((uint)e.Weight).ToString() == item.Value) != null).ToList();
            }
            else if (
                DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_RIGEL ||
                DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_ION
                )
            {
                var mediaTypeInfoList = MediaTypeInfoConverter.GetMediaTypeInfoList(type);

                if (mediaTypeInfoList == null || mediaTypeInfoList.Count == 0)
                {
                    return MediaWeightCollection.ToList();
                }

                // Only the WeightRange of the first info entry is used, even when several entries
                // exist.
                List<string> weights = mediaTypeInfoList[0].WeightRange.Select(x => ((uint)x).ToString()).ToList();

                // The "0" item follows the same two-or-more-entries rule as the IOLAUS branch.
                return MediaWeightCollection.Where(item => (item.Value == "0" && mediaTypeInfoList.Count > 1) || (weights.Contains(item.Value))).ToList();
            }

            // Also reached by engines matching no branch above.
            return MediaWeightCollection.ToList();
        }

        /// <summary>
        /// Linear search on the cached list; returns "" when no item has that value, and may return
        /// null when the matching item's resource category was not recognised.
        /// </summary>
        public string GetMediaWeightDisplayName(CommonInfoEnum.COMM_MEDIA_WEIGHT weight)
        {
            var signature = MediaWeightCollection.FirstOrDefault(item => item.Value == ((uint)weight).ToString());

            if (signature != null)
            {
                return signature.Name;
            }

            return "";
        }

        /// <summary>
        /// Builds a key from the numbers of weight and engine, for example weight W and engine E
        /// give "W_E". ION borrows the RIGEL number and so reads the RIGEL entries, while IOLAUS
        /// adds the region as "W_E_R". The marketRegion argument is used only for IOLAUS.
        /// </summary>
        public string GetMediaWeightDisplayName(CommonInfoEnum.COMM_MEDIA_WEIGHT weight, UPRTStructuresEnum.UPD_ENGINE engineType, MarketRegionType marketRegion)
        {
            string keyString = "";
            string retVal = "";

            switch (engineType)
            {
                case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_PLUT:
                case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_RIGEL:
                case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_ZEUS_STAR:
                    keyString = ((uint)weight).ToString() + "_" + ((uint)engineType).ToString();
                    break;
                case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_ION:
                    keyString = ((uint)weight).ToString() + "_" + ((uint)UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_RIGEL).ToString();
                    break;
                case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_IOLAUS:
                    keyString = ((uint)weight).ToString() + "_" + ((uint)engineType).ToString() + "_" + ((uint)marketRegion).ToString();
                    break;
                default:
                    // Unlisted engines are logged and yield "" without attempting a lookup.
                    Logger.Error("Weight is not supported. {0}", engineType);
                    return retVal;
            }

            // Any exception from the lookup, such as a missing key, is logged as a warning and
            // turned into "".
            try
            {
                retVal = ComboBox.GetStringFromValue("Combo_BasisWeightAll", keyString);
            }
            catch (Exception e)
            {
                Logger.Warn("{0} is not found.", keyString);
                Logger.Warn(e.Message);
                retVal = "";
            }

            return retVal;
        }

        /// <summary>
        /// Checks run in this order: ENVELOPE returns WEIGHT_OTHER before any list is built, then
        /// RIGEL and ION labels and label film return WEIGHT_BASIS81 whatever the list holds, and
        /// otherwise the first available item decides the result.
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_WEIGHT GetDefaultMediaPaperTypeWeight(CommonInfoEnum.COMM_CONV_MEDIA_TYPE type)
        {
            if (type == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.ENVELOPE)
            {
                return CommonInfoEnum.COMM_MEDIA_WEIGHT.WEIGHT_OTHER;
            }

            var items = Current.GetMediaWeightListAvailable(type);

            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_RIGEL || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_ION)
            {
                if (type == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.LABELS ||
                    type == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.TYPE_LABEL_FILM)
                {
                    return CommonInfoEnum.COMM_MEDIA_WEIGHT.WEIGHT_BASIS81;
                }
            }

            if (items.Count > 0)
            {
                CommonInfoEnum.COMM_MEDIA_WEIGHT retVal;

                // The count check above guarantees FirstOrDefault is not null here. Enum.TryParse
                // accepts the numeric string, and even a number with no named member parses; only
                // a non-numeric, unknown value gives WEIGHT_OTHER.
                return Enum.TryParse(items.FirstOrDefault().Value, out retVal) ? retVal : CommonInfoEnum.COMM_MEDIA_WEIGHT.WEIGHT_OTHER;
            }

            return CommonInfoEnum.COMM_MEDIA_WEIGHT.WEIGHT_OTHER;
        }
    }

    /// <summary>
    /// Value holds the weight's enum number as a string and is the key every lookup matches on,
    /// while Name is the text shown to the user.
    /// </summary>
    public class MediaWeightItemModel
    {
        public string Value
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Lets list controls bound to the model display Name directly; the result is null when no
        /// resource name was found.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
