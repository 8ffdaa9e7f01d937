/*
 * Builds the choices for a CSV character-code dropdown from the "Combo_CSVCharCode" group of the
 * ComboBoxItems settings XML. The constructor walks the items in XML order, skips locale-specific
 * encodings unless the server locale matches and the caller's flag allows them, and filters the
 * two UTF-8 entries by utfBomOption. Each kept item becomes a name/value pair: the display name
 * comes from a resource string, and the value is the item's Value attribute. Because the result is
 * an ObservableCollection, it can be bound directly to a dropdown.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;

using System.Xml.Linq;
using TalviTec.PPSP.Services.FSClient;
using System.Xaml;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Serialization;
using System.Windows;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// Name is localized display text and Value is the raw Value attribute from the settings XML.
    /// </summary>
    public class LogCharCodeItemModel
    {
        /// <summary>
        /// 展示值
        /// </summary>
        public string Value
        {
            get;
            set;
        }

        /// <summary>
        /// 展示名
        /// </summary>
        public string Name
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Dropdown of Log character code on General Settings leading to the manual CSV export method.
    /// </summary>   
    public class LogCharCodeCollection : ObservableCollection<LogCharCodeItemModel>
    {
        /// <summary>
        /// Constructor for Dropdown of Log character code on General Settings leading to the manual CSV export method.
        /// </summary>
        /// <param name="useJPLocalCode">Set to true if to show the JP localized charset.</param>
        /// <param name="useAPLocalCode">Set to true if to show the AP localized chartset.</param>
        /// <param name="utfBomOption">Set to 0 to show only UTF8 with BOM; set to 1 to show only UTF8 without BOM; set to 2 to show both.</param>
        public LogCharCodeCollection(bool useJPLocalCode, bool useAPLocalCode, uint utfBomOption = 2)
        {
            XElement itemsXElem = (new ItemsReader()).GetItemsSettingsRoot("ComboBoxItems");

            foreach (XElement xelem in itemsXElem.Elements(XName.Get("ItemGroup")))
            {
                // Only groups keyed Combo_CSVCharCode contribute; if several groups share that
                // key, each adds its items.
                if (xelem.Attribute(XName.Get("KeyName")).Value == "Combo_CSVCharCode")
                {
                    foreach (XElement itemXElem in xelem.Elements(XName.Get("Item")))
                    {
                        string gelKey = itemXElem.Attribute(XName.Get("KeyName")).Value;
                        string resKey = itemXElem.Attribute(XName.Get("Resource")).Value;
                        string resValue = itemXElem.Attribute(XName.Get("Value")).Value;


                        // Inside this switch, continue skips to the next XML item, while break
                        // only leaves the switch and falls through to adding the item. Keys with
                        // no case are always added. For example, with ServerLocale "ko-KR" and
                        // useAPLocalCode true, euckr is kept while ShiftJIS, gbk, big5, tis620 and
                        // isoLatin1 are skipped.
                        switch (gelKey)
                        {
                            case "Combo_CSVCharCode_ShiftJIS":
                                if (!(SystemConfiguration.Current.ServerLocale == "ja-JP" && useJPLocalCode))
                                    continue;
                                break;
                            case "Combo_CSVCharCode_isoLatin1":
                                if (!(SystemConfiguration.Current.ServerLocale == "en-US" && useAPLocalCode))
                                    continue;
                                break;
                            case "Combo_CSVCharCode_euckr":
                                if (!(SystemConfiguration.Current.ServerLocale == "ko-KR" && useAPLocalCode))
                                    continue;
                                break;
                            case "Combo_CSVCharCode_gbk":
                                if (!(SystemConfiguration.Current.ServerLocale == "zh-CN" && useAPLocalCode))
                                    continue;
                                break;
                            case "Combo_CSVCharCode_big5":
                                if (!(SystemConfiguration.Current.ServerLocale == "zh-TW" && useAPLocalCode))
                                    continue;
                                break;
                            case "Combo_CSVCharCode_tis620":
                                if (!(SystemConfiguration.Current.ServerLocale == "th-TH" && useAPLocalCode))
                                    continue;
                                break;
                            // With utfBomOption 0 only the with-BOM entry is kept, with 1 only the
                            // without-BOM entry, and with 2 both. Any other value, such as 3,
                            // drops both.
                            case "Combo_CSVCharCode_Utf8_w_BOM":
                                if (0 == utfBomOption || 2 == utfBomOption)
                                    break;
                                else
                                    continue;
                            case "Combo_CSVCharCode_Utf8_wo_BOM":
                                if (1 == utfBomOption || 2 == utfBomOption)
                                    break;
                                else
                                    continue;
                        }

                        // The resource key is cut after its first dot, so "ComboStrings.Utf8"
                        // looks up "Utf8". A key with no dot gives IndexOf -1, and Substring(0)
                        // keeps the whole key.
                        LogCharCodeItemModel charCode = new LogCharCodeItemModel()
                        {
                            Name = TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.ResourceManager.GetString(resKey.Substring(resKey.IndexOf('.') + 1)),
                            Value = resValue
                        };

                        // Items are added in XML order, which sets the order of the dropdown.
                        this.Add(charCode);

                    }
                }
            }
        }
    }
}
