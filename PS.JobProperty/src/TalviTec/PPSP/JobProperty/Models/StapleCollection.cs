/*
 * Builds the staple choices for a combo box from the "JobPropCombo_Staple" group of the
 * ComboBoxItems settings. Each item gets its display text from the job property string resources
 * and its icon from the application resources. In history mode every item is kept. Otherwise items
 * are dropped by their numeric Value: value 38 unless isLcds is set, every value but 0, 30 and 31
 * under TCBM, and values tied to stitch kinds the first device reports as unavailable.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.Models
{
    public class StapleCollection : ObservableCollection<FinishingItemModel>
    {
        /// <summary>
        /// historyId selects history mode when it is nonzero. comboType and isLcds only matter
        /// outside history mode.
        /// </summary>
        public StapleCollection(FinishingComboType comboType = FinishingComboType.Normal, uint historyId = 0, bool isLcds = false)
        {
            var xmlItemsReader = new Controls.Helper.DependencyInjection.ItemsReader();
            var devRoot = xmlItemsReader.GetItemsSettingsRoot("ComboBoxItems");
            // Only ItemGroup elements whose KeyName attribute equals "JobPropCombo_Staple" are
            // read.
            var comboBoxItems = from el in devRoot.Elements("ItemGroup")
                                where el.Attribute("KeyName").Value == "JobPropCombo_Staple"
                                select el;

            foreach (var comboBoxItem in comboBoxItems)
            {
                foreach (var el in comboBoxItem.Elements("Item"))
                {
                    FinishingItemModel item = new FinishingItemModel();
                    var restext = el.Attribute("Resource").Value;
                    // The resource key is the text after the first '.', so "A.B" gives "B". With
                    // no '.', IndexOf returns -1 and the whole text is used.
                    item.DisplayName = Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ResourceManager.GetString(restext.Substring(restext.IndexOf('.') + 1));

                    var value = el.Attribute("Value").Value;
                    item.Value = value;

                    item.ItemImage = (BitmapImage)(Portability.Application.Current.Resources[el.Attribute("Icon").Value]);

                    item.Available = true;
                    // In history mode every item is kept, including value 38, and Value is never
                    // parsed.
                    if (historyId != 0) // History mode.
                    {
                    }
                    else if (!isLcds && int.Parse(value) == 38)
                    {
                        // Value 38 is kept only when isLcds is true.
                        continue;
                    }
                    else
                    {
                        // Check TCBM.
                        if (comboType == FinishingComboType.TCBM && int.Parse(value) != 0 && int.Parse(value) != 30 && int.Parse(value) != 31)
                        {
                            // Under TCBM only values 0, 30 and 31 pass. Values 30 and 31 can still
                            // be dropped by the saddle stitch check below.
                            continue;
                        }

                        // Capabilities come from the first device only. Value 0 is in none of
                        // these lists, so it passes every check. A Value that is not a whole
                        // number makes int.Parse throw here, though not in history mode.
                        if (!DeviceInfo.Items[0].PaperDestinations.IsSingleStitchAvailable
                            && (int.Parse(value) == 1 || int.Parse(value) == 2 || int.Parse(value) == 3 || int.Parse(value) == 4 || int.Parse(value) == 36))
                        { continue; }

                        if (!DeviceInfo.Items[0].PaperDestinations.IsDoubleStitchAvailable
                            && (int.Parse(value) == 5 || int.Parse(value) == 6 || int.Parse(value) == 7 || int.Parse(value) == 8 || int.Parse(value) == 37))
                        { continue; }

                        if (!DeviceInfo.Items[0].PaperDestinations.IsSaddleStitchAvailable
                            && (int.Parse(value) == 9 || int.Parse(value) == 30 || int.Parse(value) == 31))
                        { continue; }

                        if (!DeviceInfo.Items[0].PaperDestinations.IsSingleStitchCenterAvailable
                            && (int.Parse(value) == 11 || int.Parse(value) == 12 || int.Parse(value) == 13 || int.Parse(value) == 10))
                        { continue; }

                        if (!DeviceInfo.Items[0].PaperDestinations.IsQuadStitchAvailable
                            && (int.Parse(value) == 14 || int.Parse(value) == 15 || int.Parse(value) == 16 || int.Parse(value) == 17))
                        { continue; }
                    }

                    Add(item);
                }
                // Only the first matching group is read. Later groups with the same KeyName are
                // ignored.
                break;
            }
        }
    }
}
