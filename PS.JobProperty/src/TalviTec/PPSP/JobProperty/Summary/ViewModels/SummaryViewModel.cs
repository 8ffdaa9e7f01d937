/*
 * Builds the static lists of property items shown in the job-property summary, one for LCDS and
 * one for other jobs. A constituents tree from ItemsReader is walked: ItemGroup elements add a
 * level to a " > "-joined category, and Item elements name a settings entry whose children carry
 * Xaml view types. Each view is instantiated and its logical tree searched for visible
 * PropertyItemUnits, which get the category, the view type and, where the title holds a CheckBox,
 * a display name. The helpers pass the current unit through the static propertyItem field.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Xml.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.JobProperty.Models;

namespace TalviTec.PPSP.JobProperty.Summary.ViewModels
{
    /// <summary>
    /// Represents the ViewModel of Summary.
    /// </summary>
    public class SummaryViewModel
    {
        /// <summary>
        /// Set by each public call; chooses which JobPropsBaseModel list the helpers add to and
        /// search for duplicates.
        /// </summary>
        private static bool _isLcds = false;
        /// <summary>
        /// Recreated on every public call and used by the recursive helpers to look up settings
        /// roots.
        /// </summary>
        private static ItemsReader _itemsReader;
        /// <summary>
        /// The unit being processed: set in FindChildPropertyItemUnits, read by CheckVisibility and
        /// InitializePropertyItemUnit, and set back to null once the unit has been added.
        /// </summary>
        private static PropertyItemUnit propertyItem;

        /// <summary>
        /// Create SummaryItemList.
        /// </summary>
        /// <param name="isLcds">is LCDS</param>
        public static void CreateSummaryItemList(bool isLcds = false)
        {
            // Only the chosen list is replaced, so calling again for the same flag rebuilds it
            // from scratch while the other list is left as it was.
            _isLcds = isLcds;
            if (isLcds)
            {
                // Initialize
                JobPropsBaseModel.StaticSummaryItemListLcds = new ObservableCollection<PropertyItemUnit>();
            }
            else
            {
                // Initialize
                JobPropsBaseModel.StaticSummaryItemListAll = new ObservableCollection<PropertyItemUnit>();
            }

            // Get root element
            _itemsReader = new ItemsReader();
            XElement root = isLcds ? _itemsReader.GetItemsSettingsRoot("SummaryConstituentsLcds") : _itemsReader.GetItemsSettingsRoot("SummaryConstituents");


            // Loop
            foreach (XElement e in root.Elements())
            {
                // Top-level constituents start with an empty category, so the first group level
                // gets no " > " prefix.
                CreateSummaryItemList("", e);
            }
        }

        /// <summary>
        /// Create SummaryItemList.
        /// </summary>
        /// <param name="category">Category</param>
        /// <param name="summaryElement">Summary element.</param>
        private static void CreateSummaryItemList(string category, XElement summaryElement)
        {
            // Item elements produce units; ItemGroup elements only extend the category and
            // recurse; any other element name is logged and skipped.
            if (summaryElement.Name.LocalName.CompareTo("Item") == 0)
            {
                //
                // Create PropertyItemUnits
                //
                XAttribute elementNameAttribute = summaryElement.Attribute(XName.Get("ElementName"));
                // ElementName picks the settings root to search and ItemKey the entry within it.
                XElement root = _itemsReader.GetItemsSettingsRoot(elementNameAttribute.Value);

                XAttribute itemKeyAttribute = summaryElement.Attribute(XName.Get("ItemKey"));
                XElement foundElement = FindItem(root, itemKeyAttribute.Value);

                if (foundElement == null)
                {
                    // A key that is not found is logged and the Item contributes nothing.
                    TalviTec.PPSP.Foundation.Logger.Warn("{0} doesn't exist.", itemKeyAttribute.Value);
                    return;
                }

                foreach (XElement element in foundElement.Elements())
                {
                    // Only child elements with a Xaml attribute are used; each names a type that
                    // is instantiated so its logical tree can be searched, and its runtime type
                    // becomes the units' ItemClassType.
                    XAttribute xamlAttribute = element.Attribute(XName.Get("Xaml"));
                    if (xamlAttribute != null)
                    {
                        object obj = ObjectExproler.CreateObject(xamlAttribute.Value);

                        if (obj == null)
                        {
                            TalviTec.PPSP.Foundation.Logger.Warn("{0} is not found", xamlAttribute.Value);
                        }
                        else
                        {
                            Type xamlType = obj.GetType();
                            FindChildPropertyItemUnits(obj as DependencyObject, category, xamlType);
                        }
                    }
                }
            }
            else if (summaryElement.Name.LocalName.CompareTo("ItemGroup") == 0)
            {
                XAttribute groupElementNameAttribute = summaryElement.Attribute(XName.Get("ElementName"));
                XAttribute groupItemKeyAttribute = summaryElement.Attribute(XName.Get("ItemKey"));

                // The group's category is computed once and shared by all its children; nested
                // groups extend it further.
                string category_tmp = MakeCategory(category, groupElementNameAttribute.Value, groupItemKeyAttribute.Value);

                foreach (XElement e in summaryElement.Elements())
                {
                    CreateSummaryItemList(category_tmp, e);
                }
            }
            else
            {
                TalviTec.PPSP.Foundation.Logger.Warn("{0} is not supported.", summaryElement.Name.LocalName);
            }
        }

        /// <summary>
        /// Make category.
        /// </summary>
        /// <param name="temp">category</param>
        /// <param name="elementName">Element name</param>
        /// <param name="itemsKey">Items key</param>
        /// <returns>category</returns>
        private static string MakeCategory(string temp, string elementName, string itemsKey)
        {
            // Once a branch falls into Others, all deeper groups stay in Others rather than
            // appending to it.
            if (temp == JobPropertyStrings.Summary_GroupingTitle_Others)
            {
                return temp;
            }

            XElement settings_element = null;
            // Only TabItems and TreeItems roots can name a category; any other ElementName maps to
            // Others.
            if (elementName == "TabItems")
            {
                settings_element = _itemsReader.GetItemsSettingsRoot("TabItems");
            }
            else if (elementName == "TreeItems")
            {
                settings_element = _itemsReader.GetItemsSettingsRoot("TreeItems");
            }
            else
            {
                return JobPropertyStrings.Summary_GroupingTitle_Others;
            }


            string resource;
            // An entry that is not found or has an empty Resource attribute also maps to Others.
            if (string.IsNullOrEmpty(resource = GetResource(FindItem(settings_element, itemsKey))))
            {
                return JobPropertyStrings.Summary_GroupingTitle_Others;
            }


            // The resource key is the text after the first '.', or the whole text when there is
            // none; e.g. parent "P" and Resource "A.B" whose string is "Q" give "P > Q", while an
            // empty parent gives just "Q".
            return ((!string.IsNullOrEmpty(temp)) ? temp + " > " : "") + JobPropertyStrings.ResourceManager.GetString(resource.Substring(resource.IndexOf('.') + 1));
        }

        private static string GetResource(XElement xml)
        {
            // Returning an empty string for a null element lets the caller's empty check send it
            // to Others.
            if (xml == null)
            {
                return "";
            }
            return xml.Attribute(XName.Get("Resource")).Value;
        }
        /// <summary>
        /// Find item.
        /// </summary>
        /// <param name="findingElement">Root element</param>
        /// <param name="keyName">Key name</param>
        /// <returns>Found element</returns>
        private static XElement FindItem(XElement findingElement, string keyName)
        {
            // Null input is rejected with an exception rather than treated as not found.
            if (findingElement == null || keyName == null)
            {
                throw new ArgumentNullException();
            }

            // Depth-first search for the first element whose KeyName equals keyName; only
            // ItemGroup elements are descended into, and null means no match anywhere in the tree.
            foreach (XElement e in findingElement.Elements())
            {
                XAttribute itemKeyAttribute = e.Attribute(XName.Get("KeyName"));
                if (itemKeyAttribute != null && itemKeyAttribute.Value.CompareTo(keyName) == 0)
                {
                    return e;
                }


                if (e.Name.LocalName.CompareTo("ItemGroup") == 0)
                {
                    // Trace for child elements
                    XElement result = FindItem(e, keyName);

                    if (result != null)
                    {
                        return result;
                    }
                }
            }


            return null;
        }

        /// <summary>
        /// Find child PropertyItemUnit.
        /// </summary>
        private static void FindChildPropertyItemUnits(DependencyObject current, string category, Type type)
        {
            // Also ends the recursion for children that are not DependencyObjects, since the
            // caller's 'as' cast yields null for them.
            if (current == null)
            {
                return;
            }


            if (LogicalTreeHelper.GetChildren(current) == null)
            {
                return;
            }

            foreach (object obj in LogicalTreeHelper.GetChildren(current))
            {
                // These returns leave the whole current level, so siblings after a null child or a
                // DynamicViewSwitcher are not scanned; a hidden unit is skipped.
                if (obj == null)
                {
                    return;
                }
                if (obj is TalviTec.PPSP.Controls.DynamicViewSwitcher)
                {
                    return;
                }
                // A found unit is handled here and its own children are not walked for further
                // units; any other child is recursed into below.
                if (obj is PropertyItemUnit)
                {
                    propertyItem = obj as PropertyItemUnit;

                    // propertyItem is assigned before this call because CheckVisibility reads the
                    // static field.
                    if (!CheckVisibility(propertyItem))
                    {
                        continue; // Cancel
                    }

                    // When the title is a CheckBox or a Grid, the display name comes from the
                    // first CheckBox inside it and adding happens in InitializePropertyItemUnit;
                    // other titles are added directly without setting DisplayName.
                    if (propertyItem.Title is CheckBox)
                    {
                        FindChildCheckBox(propertyItem.Title as DependencyObject, category, type);
                    }
                    else if (propertyItem.Title is Grid)
                    {
                        FindChildCheckBox(propertyItem.Title as DependencyObject, category, type);
                    }
                    else
                    {
                        propertyItem.Category    = category;
                        propertyItem.ItemClassType = type;

                        AddPropertyItemUnit();

                        propertyItem = null;
                    }
                }
                else
                {
                    FindChildPropertyItemUnits(obj as DependencyObject, category, type);
                }
            }

        }

        /// <summary>
        /// Find child CheckBox.
        /// </summary>
        private static void FindChildCheckBox(DependencyObject current, string category, Type type)
        {
            if (current == null)
            {
                return;
            }

            // The CheckBox may be the title itself or a descendant; the search stops at the first
            // one found on a level.
            if (current is CheckBox)
            {
                InitializePropertyItemUnit(current, category, type);
                return;
            }


            if (LogicalTreeHelper.GetChildren(current) == null)
            {
                return;
            }
            foreach (object obj in LogicalTreeHelper.GetChildren(current))
            {
                if (obj == null)
                {
                    return;
                }
                if (obj is CheckBox)
                {
                    InitializePropertyItemUnit(obj, category, type);
                    return;
                }


                // After a recursive call the loop goes on to later siblings, but
                // InitializePropertyItemUnit does nothing once propertyItem is null, so only the
                // first CheckBox found names the unit.
                FindChildCheckBox(obj as DependencyObject, category, type);
            }
        }

        /// <summary>
        /// Initialize PropertyItemUnit.
        /// </summary>
        private static void InitializePropertyItemUnit(object item, string category, Type type)
        {
            CheckBox checkBox = item as CheckBox;

            if (propertyItem != null)
            {
                // A TextBlock's Text is used; otherwise the content is taken only if it is a
                // string, else DisplayName becomes null.
                if (checkBox.Content is TextBlock)
                {
                    TextBlock textBlock = checkBox.Content as TextBlock;
                    propertyItem.DisplayName = textBlock.Text;
                }
                else
                {
                    propertyItem.DisplayName = checkBox.Content as string;
                }

                // For LCDS the image shift unit gets a dedicated LCDS title instead of its
                // CheckBox text.
                if (_isLcds && propertyItem.KeyName == "JobProp_ImageShiftScale_Unit")
                {
                    propertyItem.DisplayName = JobPropertyStrings.ImageShiftScaleLcds_Title;
                }

                propertyItem.Category = category;
                propertyItem.ItemClassType = type;

                AddPropertyItemUnit();

                propertyItem = null;
            }
        }

        /// <summary>
        /// Add PropertyItemUnit.
        /// </summary>
        private static void AddPropertyItemUnit()
        {
            // Duplicates are dropped without notice, so the first unit found for a view type wins.
            if (!AlreadyContains(propertyItem))
            {
                if (_isLcds)
                {
                    JobPropsBaseModel.StaticSummaryItemListLcds.Add(propertyItem);
                }
                else
                {
                    JobPropsBaseModel.StaticSummaryItemListAll.Add(propertyItem);
                }
            }
        }

        /// <summary>
        /// Check if summaryItemList already contains specified PropertyItemUnit.
        /// </summary>
        /// <param name="item">PropertyItemUnit to check</param>
        /// <returns>The result of checking</returns>
        private static bool AlreadyContains(PropertyItemUnit item)
        {
            // This key always counts as new, so it can appear more than once.
            if (item.KeyName == "JobProp_Fitting_Unit")
            {// Same object as the one which is displayed in 2Page
                return false;
            }

            // Matching is by ItemClassType only, so apart from the key above at most one unit per
            // Xaml view type is listed; two visible units in one view add only the first.
            return _isLcds ? JobPropsBaseModel.StaticSummaryItemListLcds.FirstOrDefault(i => i.ItemClassType == item.ItemClassType) != null : JobPropsBaseModel.StaticSummaryItemListAll.FirstOrDefault(i => i.ItemClassType == item.ItemClassType) != null;
        }

        /// <summary>
        /// Check visibility.
        /// </summary>
        /// <param name="unit">PropertyItemUnit</param>
        /// <returns>Check result</returns>
        private static bool CheckVisibility(PropertyItemUnit unit)
        {
            // The unit argument is not read; all checks use the static propertyItem, which the
            // caller sets to the same unit.
            if (propertyItem.KeyName == "JobProp_MoreInfo_Unit")
            { // "More Info" is not a Summary item
                return false;
            }
            if (propertyItem.KeyName == "JobProp_DetectQRCode_Unit" || propertyItem.KeyName == "JobProp_TotalToner_Unit" ||
                propertyItem.KeyName == "JobProp_Sharpness_Unit" || propertyItem.KeyName == "JobProp_EdgeDensity_Unit" || propertyItem.KeyName == "JobProp_GradationCorrection_Unit")
            {
                // These items are left out when the first device has a color engine and
                // DiaNumDevice is 0; otherwise they fall through to the Visibility check.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_COLOR && DeviceInfo.Items[0].DiaNumDevice == 0)
                {
                    return false;
                }
            }
            // This and the following finisher-related keys return the first device's capability
            // flag directly, so their own Visibility is not checked.
            if (propertyItem.KeyName == "JobProp_OffsetStacking_Unit" || propertyItem.KeyName == "JobProp_OffsetModeLcds_Unit")
            {
                return DeviceInfo.Items[0].PaperDestinations.IsOffsetAvailable;
            }
            if (propertyItem.KeyName == "JobProp_Staple_Unit")
            {
                return DeviceInfo.Items[0].PaperDestinations.IsAllStitchAvailable;
            }
            if (propertyItem.KeyName == "JobProp_Punch_Unit")
            {
                return DeviceInfo.Items[0].PaperDestinations.IsAllPunchAvailable;
            }
            if (propertyItem.KeyName == "JobProp_Fold_Unit")
            {
                return DeviceInfo.Items[0].PaperDestinations.IsAllFoldAvailable;
            }
            if (propertyItem.KeyName == "JobProp_CreaseTopTailTrim_Unit")
            {
                return DeviceInfo.Items[0].PaperDestinations.IsCreaserFoldAvailable;
            }
            if (propertyItem.KeyName == "JobProp_TrimTrimSize_Unit")
            {
                return DeviceInfo.Items[0].PaperDestinations.IsTrimmerAvailable;
            }
            if (propertyItem.KeyName == "JobProp_SquareFoldStrength_Unit")
            {
                return DeviceInfo.Items[0].PaperDestinations.IsSquareFoldAvailable;
            }
            if (propertyItem.KeyName == "JobProp_PrintAfterRip_Unit")
            {
                // Listed only when the market region is Japan, whatever the unit's Visibility.
                return SystemConfiguration.Current.MarketRegion == MarketRegionType.Japan;
            }


            // For all other keys a Collapsed unit is left out; Hidden and Visible units are kept.
            if (propertyItem.Visibility == Visibility.Collapsed)
            {
                return false;
            }


            return true;
        }
    }
}
