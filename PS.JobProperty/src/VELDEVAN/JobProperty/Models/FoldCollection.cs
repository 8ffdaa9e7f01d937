/*
 * Builds the fold choices for a combo box from the "Fold" item group under the "ComboBoxItems"
 * settings root, turning each Item element into a FinishingItemModel with a localized name, its
 * Value string and an icon. With a nonzero historyId, every item in the group is listed. Otherwise
 * each item's numeric Value is checked against the input data type, the FIMP flag, the combo type
 * and the paper destination capabilities of the first device. Items that any rule rejects are
 * skipped. Only the first group with that key is read.
 */
#region Using directives

using System;
using System.Windows;
using System.Collections.ObjectModel;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Portability;
using VELDEVAN.Services;
using VELDEVAN.Framework;
using VELDEVAN.Controls.Helper.DependencyInjection;
using System.Xml.Linq;
using Printer = VELDEVAN.Framework.Printer;

#endregion

namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// The collection is filled once, in the constructor. Later adds or removals raise the usual
    /// ObservableCollection change events.
    /// </summary>
    public class FoldCollection : ObservableCollection<FinishingItemModel>
    {
        /// <summary>
        /// With the defaults (Normal combo, historyId 0, default data type, isFIMP false), the item
        /// still goes through every capability and data type rule.
        /// </summary>
        public FoldCollection(FinishingComboType comboType = FinishingComboType.Normal, uint historyId = 0
                                , CommonInfoEnum.COMM_INPUT_FILE dataType = default(CommonInfoEnum.COMM_INPUT_FILE)
                                , bool isFIMP = false)
        {
            var xmlReader = new ItemsReader();
            // Only ItemGroup elements directly under the root are scanned, in document order.
            var groupedItemCollection = xmlReader.GetItemsSettingsRoot("ComboBoxItems").Elements(XName.Get("ItemGroup"));

            foreach (var item in groupedItemCollection)
            {
                // A group without a KeyName attribute throws NullReferenceException here, because
                // Attribute returns null.
                if (item.Attribute(XName.Get("KeyName")).Value == "Fold")
                {
                    var itemCollection = item.Elements(XName.Get("Item"));

                    foreach (var element in itemCollection)
                    {
                        FinishingItemModel itemModel = new FinishingItemModel();
                        var resValue = element.Attribute(XName.Get("Resource")).Value;
                        // The resource key is the text after the first dot, so "Prefix.Key" looks
                        // up "Key". With no dot, IndexOf gives -1 and Substring(0) keeps the whole
                        // string.
                        itemModel.DisplayName = JobPropertyStrings.ResourceManager.GetString(
                            resValue.Substring(resValue.IndexOf('.') + 1));

                        var value = element.Attribute(XName.Get("Value")).Value;
                        itemModel.Value = value;
                        // The Icon attribute is a resource key, and the looked-up object must be a
                        // BitmapImage or the cast throws.
                        itemModel.ItemImage = (System.Windows.Media.Imaging.BitmapImage)Portability.Application.Current.Resources[
                                element.Attribute(XName.Get("Icon")).Value];
                        itemModel.Available = true;

                        // A nonzero historyId skips every filter below, so no item in the group is
                        // left out.
                        if (historyId != 0)
                        {
                            this.Add(itemModel);
                        }
                        else
                        {
                            // Each rule parses Value again with int.Parse, so a non-numeric Value
                            // throws FormatException. FOLDER_UNFINISH is kept only for
                            // DIGITAL_BITMAP input.
                            if (dataType != CommonInfoEnum.COMM_INPUT_FILE.DIGITAL_BITMAP &&
                                int.Parse(value) == ((int)CommonInfoEnum.COMM_FOLDER_MODE.FOLDER_UNFINISH))
                                continue;
                            // Z_FOLDER is removed for FL_DATA or DIGITAL_BITMAP input, or whenever
                            // isFIMP is true.
                            if (((dataType == CommonInfoEnum.COMM_INPUT_FILE.FL_DATA
                                || dataType == CommonInfoEnum.COMM_INPUT_FILE.DIGITAL_BITMAP) || isFIMP)
                                 && int.Parse(value) == ((int)CommonInfoEnum.COMM_FOLDER_MODE.Z_FOLDER))
                                continue;
                            // A TCBM combo keeps only 0, HALF_FOLDING and ONE_THIRD_DOUBLE_FOLD,
                            // and later rules can still drop the last two.
                            if (comboType == FinishingComboType.TCBM
                                && (int.Parse(value) != 0
                                    && int.Parse(value) != (int)CommonInfoEnum.COMM_FOLDER_MODE.HALF_FOLDING
                                    && int.Parse(value) != (int)CommonInfoEnum.COMM_FOLDER_MODE.ONE_THIRD_DOUBLE_FOLD))
                                continue;
                            // Capabilities come from Items[0] only, so the device list must have
                            // at least one entry when historyId is 0.
                            if (!Printer.DeviceInfo.Items[0].PaperDestinations.IsSaddleFoldAvailable && (
                                        int.Parse(value) == ((int)CommonInfoEnum.COMM_FOLDER_MODE.SADDLE_FOLD)
                                     || int.Parse(value) == ((int)CommonInfoEnum.COMM_FOLDER_MODE.HALF_FOLDING)
                                     || int.Parse(value) == ((int)CommonInfoEnum.COMM_FOLDER_MODE.ONE_THIRD_DOUBLE_FOLD)))
                                continue;
                            // The next three rules all depend on IsTriFoldCAvailable. When it is
                            // false, TRI_FOLD_IN, TRI_FOLD_CHUKIFOLD, TRI_FOLD_OUT,
                            // TRI_FOLD_ZFOLD, TRI_FOLD_OUT_IN, the literal value 8 and Z_FOLDER
                            // are all removed.
                            if (!Printer.DeviceInfo.Items[0].PaperDestinations.IsTriFoldCAvailable && (
                                   int.Parse(value) == ((int)CommonInfoEnum.COMM_FOLDER_MODE.TRI_FOLD_IN)
                                || int.Parse(value) == ((int)CommonInfoEnum.COMM_FOLDER_MODE.TRI_FOLD_CHUKIFOLD)))
                                continue;
                            if (!Printer.DeviceInfo.Items[0].PaperDestinations.IsTriFoldCAvailable && (
                                   int.Parse(value) == ((int)CommonInfoEnum.COMM_FOLDER_MODE.TRI_FOLD_OUT)
                                || int.Parse(value) == ((int)CommonInfoEnum.COMM_FOLDER_MODE.TRI_FOLD_ZFOLD)))
                                continue;
                            if (!Printer.DeviceInfo.Items[0].PaperDestinations.IsTriFoldCAvailable && (
                                      int.Parse(value) == ((int)CommonInfoEnum.COMM_FOLDER_MODE.TRI_FOLD_OUT_IN)
                                   || int.Parse(value) == 8
                                   || int.Parse(value) == ((int)CommonInfoEnum.COMM_FOLDER_MODE.Z_FOLDER)))
                                continue;

                            // Items that pass every rule are added in XML order.
                            this.Add(itemModel);
                        }
                    }
                    // Stops after the first "Fold" group, so any later group with the same key is
                    // ignored.
                    break;
                }
            }
        }
    }
}
