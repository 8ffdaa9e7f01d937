using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media.Imaging;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.Models
{
    public class PunchCollection : ObservableCollection<FinishingItemModel>
    {
        /// <summary>
        /// Builds the punch choices from the "JobPropCombo_Punch" item group. When historyId is 0,
        /// it drops choices the first device cannot perform. A nonzero historyId keeps every item.
        /// The data type and IsFIMP are taken in the same shape as the staple and fold choices
        /// take them; the punch choices do not depend on them.
        /// </summary>
        public PunchCollection(uint historyId = 0
                               , CommonInfoEnum.COMM_INPUT_FILE dataType = default(CommonInfoEnum.COMM_INPUT_FILE)
                               , bool isFIMP = false)
        {
            var xmlItemsReader = new VELDEVAN.Controls.Helper.DependencyInjection.ItemsReader();
            var devRoot = xmlItemsReader.GetItemsSettingsRoot("ComboBoxItems");
            var comboBoxItems = from el in devRoot.Elements("ItemGroup")
                                where el.Attribute("KeyName").Value == "JobPropCombo_Punch"
                                select el;

            foreach (var comboBoxItem in comboBoxItems)
            {
                foreach (var el in comboBoxItem.Elements("Item"))
                {
                    FinishingItemModel item = new FinishingItemModel();
                    var restext = el.Attribute("Resource").Value;
                    // Only the text after the first '.' in the Resource attribute is used as the
                    // resource key. With no '.', IndexOf gives -1 and the whole string is used.
                    item.DisplayName = Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ResourceManager.GetString(restext.Substring(restext.IndexOf('.') + 1));

                    var value = el.Attribute("Value").Value;
                    item.Value = value;

                    item.ItemImage = (BitmapImage)(Portability.Application.Current.Resources[el.Attribute("Icon").Value]);

                    item.Available = true;
                    if (historyId == 0) // Not history mode.
                    {
                        // Only values that contain '_' are filtered. The part after the first '_'
                        // must parse as an int, or int.Parse throws.
                        if (value.IndexOf('_') >= 0)
                        {
                            string punchVal = (value.Split('_'))[1];

                            // double punch.
                            if ((!DeviceInfo.Items[0].PaperDestinations.IsDoublePunchAvailable && int.Parse(punchVal) == 1)
                                || (!DeviceInfo.Items[0].PaperDestinations.IsTriplePunchAvailable && int.Parse(punchVal) == 2)
                                || (!DeviceInfo.Items[0].PaperDestinations.IsQuadPunchAvailable && int.Parse(punchVal) == 3)
                                || (!DeviceInfo.Items[0].PaperDestinations.IsCoilPunchAvailable && int.Parse(punchVal) == 255))
                            {
                                continue;
                            }
                        }
                    }

                    Add(item);
                }
                // Only the first matching ItemGroup is read. Any later group with the same KeyName
                // is ignored.
                break;
            }
        }
    }

    public class FinishingItemModel : ItemModel
    {
        /// <summary>
        /// ComboBox Item display name.
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// ComboBox Item value.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// ComboBox Item image.
        /// </summary>
        public BitmapImage ItemImage { get; set; }

        /// <summary>
        /// ComboBox Item available.
        /// </summary>
        public bool Available { get; set; }

        /// <summary>
        /// Shows a warning icon only for unavailable items. Both collections set Available to true,
        /// so it stays null for them.
        /// </summary>
        public BitmapImage StatusImage
        {
            get
            {
                if (!Available)
                {
                    return (BitmapImage)(Portability.Application.Current.Resources["Icon_Warning_16"]);
                }

                return null;
            }
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
