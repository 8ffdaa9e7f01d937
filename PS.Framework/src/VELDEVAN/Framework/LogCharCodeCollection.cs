/*
 * Builds the list of CSV character-code choices from the ComboBoxItems settings XML, keeping only
 * the entries allowed for the server locale and the caller's flags. The constructor scans the
 * ItemGroup elements and uses the group keyed Combo_CSVCharCode. It filters that group's Item
 * elements through a switch and adds each item it keeps in document order, with a localized name
 * and its raw Value attribute.
 */
using System.Collections.ObjectModel;
using System.Xml.Linq;
using VELDEVAN.Controls.Helper.DependencyInjection;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// A character code entry with its display name and value
    /// </summary>
    public class LogCharCodeItemModel
    {
        /// <summary>
        /// Copied unchanged from the XML item's Value attribute.
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// Looked up in ComboStrings, so it is null when no resource of that name exists.
        /// </summary>
        public string Name { get; set; }
    }
    /// <summary>
    /// Collection of character code entries for CSV output
    /// </summary>
    public class LogCharCodeCollection : ObservableCollection<LogCharCodeItemModel>
    {
        /// <summary>
        /// Creation of logical collection Property
        /// </summary>
        /// <param name="useJPLocalCode">Use of localized character code for JP</param>
        /// <param name="useAPLocalCode">Use of localized character code for AP</param>
        /// <param name="utfBomOption">UTF-8 BOM adding method</param>
        public LogCharCodeCollection(bool useJPLocalCode, bool useAPLocalCode, uint utfBomOption = 2)
        {
            ItemsReader itemsReader = new ItemsReader();

            // ItemsReader supplies the root named ComboBoxItems, and only its direct ItemGroup
            // children are scanned.
            var comboBoxItems = itemsReader.GetItemsSettingsRoot("ComboBoxItems");
            var complexItems = comboBoxItems.Elements(XName.Get("ItemGroup"));

            foreach (var complexItem in complexItems)
            {
                string complexItemsKeyName = complexItem.Attribute(XName.Get("KeyName")).Value;
                // Only this group adds entries. Other groups are read and skipped, and if this
                // group appeared twice its items would be added twice.
                if (complexItemsKeyName == "Combo_CSVCharCode")
                {
                    var singleItems = complexItem.Elements(XName.Get("Item"));
                    foreach (var item in singleItems)
                    {
                        string keyName = item.Attribute(XName.Get("KeyName")).Value;
                        string resource = item.Attribute(XName.Get("Resource")).Value;
                        string displayValue = item.Attribute(XName.Get("Value")).Value;
                        // non-output exception
                        switch (keyName)
                        {
                            // In each case, continue drops the item and break keeps it. Any
                            // KeyName without a case here is always added.
                            case "Combo_CSVCharCode_ShiftJIS":
                                // The ShiftJIS entry needs a ja-JP server and useJPLocalCode. Each
                                // regional entry below needs useAPLocalCode plus its own locale;
                                // for example, the euckr entry needs ko-KR and isoLatin1 accepts
                                // en-US or en-AU.
                                if (!(SystemConfiguration.Current.ServerLocale == "ja-JP" && useJPLocalCode)) continue;
                                break;
                            case "Combo_CSVCharCode_isoLatin1":
                                if (!((SystemConfiguration.Current.ServerLocale == "en-US" && useAPLocalCode) ||
                                    (SystemConfiguration.Current.ServerLocale == "en-AU" && useAPLocalCode))) continue;
                                break;
                            case "Combo_CSVCharCode_euckr":
                                if (!((SystemConfiguration.Current.ServerLocale == "ko-KR" && useAPLocalCode))) continue;
                                break;
                            case "Combo_CSVCharCode_gbk":
                                if (!((SystemConfiguration.Current.ServerLocale == "zh-CN" && useAPLocalCode))) continue;
                                break;
                            case "Combo_CSVCharCode_big5":
                                if (!((SystemConfiguration.Current.ServerLocale == "zh-TW" && useAPLocalCode))) continue;
                                break;
                            case "Combo_CSVCharCode_tis620":
                                if (!(SystemConfiguration.Current.ServerLocale == "th-TH" && useAPLocalCode)) continue;
                                break;
                            case "Combo_CSVCharCode_Utf8_w_BOM":
                                // With utfBomOption 2 (the default), both UTF-8 entries are kept;
                                // 0 keeps only the with-BOM entry and 1 only the without-BOM
                                // entry. Any other value, such as 3, drops both.
                                if (!(utfBomOption == 2 || utfBomOption == 0)) continue;
                                break;
                            case "Combo_CSVCharCode_Utf8_wo_BOM":
                                if (!(utfBomOption == 2 || utfBomOption == 1)) continue;
                                break;
                        }

                        //Resource id
                        LogCharCodeItemModel logCharCodeItemModel = new LogCharCodeItemModel
                        {
                            Name = Foundation.Resources.Messages.ComboStrings.ResourceManager.GetString(resource.Substring(resource.IndexOf('.') + 1)),
                            Value = displayValue
                        };

                        // Before the lookup, the resource id loses everything up to and including
                        // its first dot: "A.B" becomes "B" and "A.B.C" becomes "B.C". With no dot,
                        // IndexOf returns -1, the start is 0, and the whole id is used.
                        this.Add(logCharCodeItemModel);
                    }
                }
            }

        }
    }
}
