/*
 * Builds the staple choices for a combo box from the "JobPropCombo_Staple" item group, giving each
 * Item element a localized name, its Value string and an icon, as FinishingItemModel. A nonzero
 * historyId lists every item without filtering. Otherwise Values take two forms. "option_format"
 * pairs are split on the underscore and judged by combo type, a one-bit TIFF setting and
 * stitch-less capabilities. Plain numbers are judged by data type, the FIMP flag, combo type and
 * the stitch capabilities of the first device. Only the first group with the key is read.
 */
#region Using directives

using System;
using VELDEVAN.Portability;
using VELDEVAN.Services;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using System.Collections.ObjectModel;
using System.Windows;
using System.Xml.Linq;
using VELDEVAN.Controls.Helper.DependencyInjection;
using Printer = VELDEVAN.Framework.Printer;

#endregion

namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// The collection is filled entirely in the constructor and holds no other state.
    /// </summary>
    public class StapleCollection : ObservableCollection<FinishingItemModel>
    {
        /// <summary>
        /// Parameters have the same meaning and defaults as in FoldCollection. Here they feed the
        /// compound and plain Value rules.
        /// </summary>
        public StapleCollection(FinishingComboType comboType = FinishingComboType.Normal
                                    , uint historyId = 0
                                    , CommonInfoEnum.COMM_INPUT_FILE dataType = default(CommonInfoEnum.COMM_INPUT_FILE)
                                    , bool isFIMP = false)
        {
            var xmlReader = new ItemsReader();
            var groupedItemCollection = xmlReader.GetItemsSettingsRoot("ComboBoxItems").Elements(XName.Get("ItemGroup"));

            foreach (var item in groupedItemCollection)
            {
                // A group lacking KeyName throws NullReferenceException, because Attribute returns
                // null.
                if (item.Attribute(XName.Get("KeyName")).Value == "JobPropCombo_Staple")
                {
                    var itemCollection = item.Elements(XName.Get("Item"));

                    foreach (var element in itemCollection)
                    {
                        FinishingItemModel itemModel = new FinishingItemModel();
                        var resValue = element.Attribute(XName.Get("Resource")).Value;
                        // The resource key is the part after the first dot, for example
                        // "Prefix.Key" becomes "Key". With no dot, the whole string is used.
                        itemModel.DisplayName = JobPropertyStrings.ResourceManager.GetString(
                            resValue.Substring(resValue.IndexOf('.') + 1));

                        var value = element.Attribute(XName.Get("Value")).Value;
                        itemModel.Value = value;
                        // The Icon value must name a resource that is a BitmapImage, or the cast
                        // throws.
                        itemModel.ItemImage = (System.Windows.Media.Imaging.BitmapImage)Portability.Application.Current.Resources[
                                element.Attribute(XName.Get("Icon")).Value];
                        itemModel.Available = true;

                        // A nonzero historyId bypasses both the compound and the plain rules, so
                        // every group item is added.
                        if (historyId != 0)
                        {
                            this.Add(itemModel);
                        }
                        else
                        {
                            // An underscore marks a compound value. For example, "5_2" splits into
                            // option "5" and format "2". With more underscores, pieces after the
                            // second are ignored.
                            if (value.IndexOf('_') >= 0)
                            {
                                string[] results = value.Split('_');
                                string option = results[0];
                                // A value ending in "_" gives an empty format, which throws in
                                // int.Parse only if evaluation reaches a format comparison.
                                string format = results[1];

                                // Any one condition skips the pair. A TCBM combo drops every
                                // compound item. When Enable_ONEBITTIFF is set, input whose
                                // dataType casts to 7 drops every compound item. Pairs whose
                                // format is ALPHA_WIDE_FOLD are dropped if their option is a
                                // single saddle stitch and IsSingleStitchLessAvailable is false,
                                // or an open saddle stitch and IsDoubleStitchLessAvailable is
                                // false. Because of short-circuiting, option and format are parsed
                                // only when the capability check reaches them.
                                if (comboType == FinishingComboType.TCBM ||
                                    (SystemConfiguration.Current.Enable_ONEBITTIFF && (int)dataType == 7) ||
                                    (!Printer.DeviceInfo.Items[0].PaperDestinations.IsSingleStitchLessAvailable
                                    && (int.Parse(option) == (int)CommonInfoEnum.COMM_FINISHING_ITEM.SADDLESTITCH
                                    || int.Parse(option) == (int)CommonInfoEnum.COMM_FINISHING_ITEM.SADDLESTITCH_TOP
                                    || int.Parse(option) == (int)CommonInfoEnum.COMM_FINISHING_ITEM.SADDLESTITCH_BOTTOM
                                    || int.Parse(option) == (int)CommonInfoEnum.COMM_FINISHING_ITEM.SADDLESTITCH_T_B
                                    || int.Parse(option) == (int)CommonInfoEnum.COMM_FINISHING_ITEM.STITCH_MIDDLEDETECT)
                                    && int.Parse(format) == (int)CommonInfoEnum.COMM_PUNCH.ALPHA_WIDE_FOLD)
                                    || (!Printer.DeviceInfo.Items[0].PaperDestinations.IsDoubleStitchLessAvailable
                                    && (int.Parse(option) == (int)CommonInfoEnum.COMM_FINISHING_ITEM.OPEN_SADDLE_STITCH_TOP
                                    || int.Parse(option) == (int)CommonInfoEnum.COMM_FINISHING_ITEM.OPEN_SADDLE_STITCH_BOTTOM
                                    || int.Parse(option) == (int)CommonInfoEnum.COMM_FINISHING_ITEM.OPEN_SADDLE_STITCH_T_B
                                    || int.Parse(option) == (int)CommonInfoEnum.COMM_FINISHING_ITEM.OPEN_SADDLE_STITCH
                                    || int.Parse(option) == (int)CommonInfoEnum.COMM_FINISHING_ITEM.OPEN_STITCH_MIDDLEDETECT)
                                    && int.Parse(format) == (int)CommonInfoEnum.COMM_PUNCH.ALPHA_WIDE_FOLD))
                                    continue;
                            }
                            else
                            {
                                // Plain values are dropped by any of these rules. Value 38 goes
                                // unless input is FL_DATA or DIGITAL_BITMAP. The two middle-detect
                                // stitches go for those input types or for FIMP. A TCBM combo
                                // keeps only NON_FINISH and the two TCBM saddle stitches, and
                                // those two still go if IsSaddleStitchAvailable is false. The
                                // remaining groups go when their capability is missing: single
                                // stitches, open saddle stitches, centerfold and TCBM stitches,
                                // calendar stitches, and four-point stitches. Every comparison
                                // calls int.Parse, so a non-numeric plain Value throws.
                                if (((dataType != CommonInfoEnum.COMM_INPUT_FILE.FL_DATA && dataType != CommonInfoEnum.COMM_INPUT_FILE.DIGITAL_BITMAP)
                                    && int.Parse(value) == 38) ||
                                (((dataType == CommonInfoEnum.COMM_INPUT_FILE.FL_DATA
                                    || dataType == CommonInfoEnum.COMM_INPUT_FILE.DIGITAL_BITMAP) || isFIMP )
                                    && (int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.STITCH_MIDDLEDETECT)
                                    || int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.OPEN_STITCH_MIDDLEDETECT))) ||
                                (comboType == FinishingComboType.TCBM && int.Parse(value) != (int)CommonInfoEnum.COMM_FINISHING_ITEM.NON_FINISH
                                    && int.Parse(value) != (int)CommonInfoEnum.COMM_FINISHING_ITEM.TCBM_SADDLESTITCH_LEFT
                                    && int.Parse(value) != (int)CommonInfoEnum.COMM_FINISHING_ITEM.TCBM_SADDLESTITCH_RIGHT) ||
                                (!Printer.DeviceInfo.Items[0].PaperDestinations.IsSingleStitchAvailable
                                    && (int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.SADDLESTITCH)
                                    || int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.SADDLESTITCH_TOP)
                                    || int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.SADDLESTITCH_BOTTOM)
                                    || int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.SADDLESTITCH_T_B)
                                    || int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.STITCH_MIDDLEDETECT))) ||
                                (!Printer.DeviceInfo.Items[0].PaperDestinations.IsDoubleStitchAvailable
                                    && (int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.OPEN_SADDLE_STITCH_TOP)
                                    || int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.OPEN_SADDLE_STITCH_BOTTOM)
                                    || int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.OPEN_SADDLE_STITCH_T_B)
                                    || int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.OPEN_SADDLE_STITCH)
                                    || int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.OPEN_STITCH_MIDDLEDETECT))) ||
                                (!Printer.DeviceInfo.Items[0].PaperDestinations.IsSaddleStitchAvailable
                                    && (int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.CENTERFOLD_STITCH)
                                    || int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.TCBM_SADDLESTITCH_LEFT)
                                    || int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.TCBM_SADDLESTITCH_RIGHT)))
                                    || (!Printer.DeviceInfo.Items[0].PaperDestinations.IsSingleStitchCenterAvailable
                                    && (int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.CALENDAR_SADDLESTITCH_LEFT)
                                    || int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.CALENDAR_SADDLESTITCH_RIGHT)
                                    || int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.CALENDAR_SADDLESTITCH_TOP)
                                    || int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.CALENDAR_SADDLESTITCH_BOTTOM)))
                                    || (!Printer.DeviceInfo.Items[0].PaperDestinations.IsQuadStitchAvailable
                                    && (int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.STITCH_4_SADDLE)
                                    || int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.STITCH_4_OPEN_SADDLE)
                                    || int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.STITCH_4_SADDLE_TEB)
                                    || int.Parse(value) == ((int)CommonInfoEnum.COMM_FINISHING_ITEM.STITCH_4_OPEN_SADDLE_TEB))))
                                    continue;
                            }

                            // Items that pass every rule of their form are added in XML order.
                            this.Add(itemModel);
                        }
                    }
                    // Stops after the first staple group, so later groups with the same key are
                    // never read.
                    break;
                }
            }
        }
    }
}
