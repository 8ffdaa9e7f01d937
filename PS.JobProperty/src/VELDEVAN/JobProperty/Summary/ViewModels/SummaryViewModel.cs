/*
 * Builds the static summary lists of job property units kept on JobPropsBaseModel. It reads XML
 * settings, creates each configured view from its Xaml attribute, and walks that view's WPF
 * logical tree for PropertyItemUnit controls. CreateSummaryItemList(bool) replaces every list,
 * then runs one pass per input kind, setting the static dataType or isFIMP first. Within a pass it
 * recurses through Item and ItemGroup elements, and MakeCategory builds nested category titles
 * joined by " > ". Each unit found gets a running SummaryId, a verdict from CheckVisibility, and a
 * display name taken from a CheckBox or Label in its title. AddPropertyItemUnit and
 * AddFinisherPropertyItemUnit then route it into lists, and the methods share the current unit
 * through the static propertyItem field, so one pass must finish before another starts.
 */
using VELDEVAN.Controls;
using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.Controls.Helper.Reflection;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.JobProperty.Controls;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Xml.Linq;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using UPrtStructures = VELDEVAN.Services.UPRTStructuresEnum;
using DisplayMember = VELDEVAN.Services.CommonInfoEnum;

namespace VELDEVAN.JobProperty.Summary.ViewModels
{
    /// <summary>
    /// Every member is static and the class holds no instance state, so all callers share the
    /// fields below and the lists they fill.
    /// </summary>
    public class SummaryViewModel
    {
        /// <summary>
        /// Input-file kind for the current pass. AddPropertyItemUnit, AddFinisherPropertyItemUnit,
        /// AlreadyContains and AlreadyContainFinisher choose their target list from it, and
        /// SummaryIsOneBitTiffEnable compares against it. It is set before each loop in
        /// CreateSummaryItemList and keeps its last value between calls.
        /// </summary>
        private static DisplayMember.COMM_INPUT_FILE dataType;

        /// <summary>
        /// True only while the FIMP loop runs. In AddPropertyItemUnit and AlreadyContains it takes
        /// precedence over dataType, and it keeps units out of every finisher list.
        /// </summary>
        private static bool isFIMP;

        /// <summary>
        /// Source of SummaryId values. It is incremented for every PropertyItemUnit found, listed
        /// or not, and is never reset here, so ids keep rising across repeated
        /// CreateSummaryItemList calls. For example, if an earlier call found 40 units, the next
        /// call numbers its first unit 40.
        /// </summary>
        private static int summaryListCount;

        /// <summary>
        /// Replaced by a new reader on every CreateSummaryItemList call. The recursive overload and
        /// MakeCategory read it, so they depend on that assignment having run.
        /// </summary>
        private static ItemsReader _itemsReader;
        /// <summary>
        /// The unit currently being handled. It is set when a unit is found and cleared once the
        /// unit is added or skipped. CheckVisibility, InitializePropertyItemUnit and both Add
        /// methods read this field rather than an argument, and InitializePropertyItemUnit does
        /// nothing while it is null.
        /// </summary>
        private static PropertyItemUnit propertyItem;
        /// <summary>
        /// True only when Enable_ONEBITTIFF is set in the system configuration and dataType holds
        /// the one-bit TIFF value. dataType keeps that value through the FIMP loop that follows, so
        /// this can also be true during that loop.
        /// </summary>
        public static bool SummaryIsOneBitTiffEnable 
        {
            get {
                if (SystemConfiguration.Current.Enable_ONEBITTIFF &&
                    dataType == DisplayMember.COMM_INPUT_FILE.AUAF_COM_ADOT_ONE_BIT_TIFF_FILE_ENABLE)
                {
                    return true;
                }
                return false;
            } 
        }

        /// <summary>
        /// Rebuilds the lists from scratch: all thirteen collections are replaced by new empty
        /// ones, so items from an earlier call are dropped, not merged. With allInit false only the
        /// normal pass runs, and the per-format and FIMP lists stay empty. With allInit true, the
        /// Lcds, Ipds, Afpds, optional one-bit TIFF and FIMP passes run first, each setting
        /// dataType or isFIMP before walking its settings root. The normal pass always runs last.
        /// </summary>
        public static void CreateSummaryItemList(bool allInit = false)
        {
            JobPropsBaseModel.StaticSummaryItemListLcds = new System.Collections.ObjectModel.ObservableCollection<PropertyItemUnit>();
            JobPropsBaseModel.StaticSummaryItemListIpds = new System.Collections.ObjectModel.ObservableCollection<PropertyItemUnit>();
            JobPropsBaseModel.StaticSummaryItemListAfpds = new System.Collections.ObjectModel.ObservableCollection<PropertyItemUnit>();
            JobPropsBaseModel.StaticSummaryItemListOneBitTiff = new System.Collections.ObjectModel.ObservableCollection<PropertyItemUnit>();
            JobPropsBaseModel.StaticSummaryItemListFIMP = new System.Collections.ObjectModel.ObservableCollection<PropertyItemUnit>();
            JobPropsBaseModel.StaticSummaryItemListAll = new System.Collections.ObjectModel.ObservableCollection<PropertyItemUnit>();
            JobPropsBaseModel.StaticSummaryItemListPS = new System.Collections.ObjectModel.ObservableCollection<PropertyItemUnit>();
            JobPropsBaseModel.StaticSummaryItemListPDF = new System.Collections.ObjectModel.ObservableCollection<PropertyItemUnit>();
            JobPropsBaseModel.StaticFinisherSummaryItemListLcds = new System.Collections.ObjectModel.ObservableCollection<PropertyItemUnit>();
            JobPropsBaseModel.StaticFinisherSummaryItemListIpds = new System.Collections.ObjectModel.ObservableCollection<PropertyItemUnit>();
            JobPropsBaseModel.StaticFinisherSummaryItemListAfpds = new System.Collections.ObjectModel.ObservableCollection<PropertyItemUnit>();
            JobPropsBaseModel.StaticFinisherSummaryItemListOneBitTiff = new System.Collections.ObjectModel.ObservableCollection<PropertyItemUnit>();
            JobPropsBaseModel.StaticFinisherSummaryItemListAll = new System.Collections.ObjectModel.ObservableCollection<PropertyItemUnit>();

            // Every lookup made during this call, including those in MakeCategory, goes through
            // this reader.
            _itemsReader = new ItemsReader();
            if (allInit)
            {
                dataType = DisplayMember.COMM_INPUT_FILE.AUAF_COM_LAPC_INPUT_FILE_ENABLE;
                foreach (XElement item in _itemsReader.GetItemsSettingsRoot("SummaryConstituentsLcds").Elements())
                {
                    CreateSummaryItemList("", item, "");
                }
                dataType = DisplayMember.COMM_INPUT_FILE.AUAF_COM_IPAC_INPUT_FILE_ENABLE;
                foreach (XElement item in _itemsReader.GetItemsSettingsRoot("SummaryConstituentsIpds").Elements())
                {
                    CreateSummaryItemList("", item, "");
                }
                dataType = DisplayMember.COMM_INPUT_FILE.AUAF_COM_ALPC_INPUT_FILE_ENABLE;
                foreach (XElement item in _itemsReader.GetItemsSettingsRoot("SummaryConstituentsAfpds").Elements())
                {
                    CreateSummaryItemList("", item, "");
                }
                dataType = DisplayMember.COMM_INPUT_FILE.AUAF_COM_ADOT_ONE_BIT_TIFF_FILE_ENABLE;
                // dataType is assigned before the test because the property compares against it;
                // the one-bit TIFF list is filled only when the configuration enables it.
                if (SummaryIsOneBitTiffEnable)
                {
                    foreach (XElement item in _itemsReader.GetItemsSettingsRoot("SummaryConstituentsOneBitTiff").Elements())
                    {
                        CreateSummaryItemList("", item, "");
                    }
                }
                // Raised only around the FIMP loop. dataType still holds the one-bit TIFF value
                // set above while this loop runs.
                isFIMP = true;
                foreach (XElement item in _itemsReader.GetItemsSettingsRoot("SummaryConstituentsFIMP").Elements())
                {
                    CreateSummaryItemList("", item, "");
                }
                // Cleared before the normal pass so that its units are routed by dataType again.
                isFIMP = false;
            }
            // With dataType at the normal value, routing falls through to the All, PS and PDF
            // summary lists and to the All finisher list.
            dataType = DisplayMember.COMM_INPUT_FILE.AUAF_COM_NORMAL_FILE_DEVICE;
            foreach (XElement item in _itemsReader.GetItemsSettingsRoot("SummaryConstituents").Elements())
            {
                CreateSummaryItemList("", item, "");
            }
        }

        /// <summary>
        /// Handles one settings element. An Item names a settings root (ElementName) and an entry
        /// in it (ItemKey); each child of that entry with a Xaml attribute is created and its
        /// logical tree scanned. An ItemGroup extends the category title and recurses with its own
        /// ItemKey as categoryKey, so a unit's CategoryKey is the key of its nearest group, and
        /// top-level Items get "". Other element names are logged and ignored. ElementName and
        /// ItemKey must be present, because their Value is read without a null check.
        /// </summary>
        private static void CreateSummaryItemList(string category, XElement summaryElement, string categoryKey)
        {
            if (summaryElement.Name.LocalName.CompareTo("Item") == 0)
            {
                var elementName = summaryElement.Attribute(XName.Get("ElementName"));
                var itemsRoot = _itemsReader.GetItemsSettingsRoot(elementName.Value);
                var itemsKey = summaryElement.Attribute(XName.Get("ItemKey"));
                // A missing entry is logged and the Item is skipped. FindItem throws instead if
                // the root it is given is null.
                var itemsRootElement = FindItem(itemsRoot, itemsKey.Value);
                if (null == itemsRootElement)
                {
                    Logger.Warn("{0} doesn't exist.", itemsKey.Value);
                    return;
                }

                foreach (var easyArg in itemsRootElement.Elements())
                {
                    // Children without a Xaml attribute are skipped without a log entry.
                    var xaml = easyArg.Attribute(XName.Get("Xaml"));
                    if (null != xaml)
                    {
                        object item = ObjectExproler.CreateObject(xaml.Value);
                        // An object that cannot be created is logged and skipped; the entry's
                        // remaining children are still processed.
                        if (null == item)
                        {
                            Logger.Warn("{0} is not found", xaml.Value);
                            continue;
                        }
                        // The created view's runtime type becomes the ItemClassType of every unit
                        // found inside it, and all duplicate checks compare on that type. If the
                        // object is not a DependencyObject, the as-cast yields null and the scan
                        // finds nothing.
                        var type = item.GetType();
                        FindChildPropertyItemUnits(item as DependencyObject, category, type, categoryKey);
                    }
                }
            }
            else if (summaryElement.Name.LocalName.CompareTo("ItemGroup") == 0)
            {
                var elementName = summaryElement.Attribute(XName.Get("ElementName"));
                var itemsKey = summaryElement.Attribute(XName.Get("ItemKey"));
                // At top level, category is "", so a group's title is just its localized name. One
                // level down, it becomes "Parent > Child".
                var nextCategory = MakeCategory(category, elementName.Value, itemsKey.Value);
                foreach (var childElem in summaryElement.Elements())
                {
                    CreateSummaryItemList(nextCategory, childElem, itemsKey.Value);
                }
            }
            else
            {
                Logger.Warn("{0} is not supported.", summaryElement.Name.LocalName);
                return;
            }
        }

        /// <summary>
        /// Returns the category title for a group nested under temp. Once a parent is the Others
        /// title, every nested group stays Others. Only TabItems and TreeItems groups are looked
        /// up. A group with no entry, or with an empty Resource attribute, becomes Others rather
        /// than being appended to the parent. Otherwise the title is the localized string named by
        /// the text after the first '.' in Resource, prefixed by temp and " &gt; " when temp is not
        /// empty.
        /// </summary>
        private static string MakeCategory(string temp, string elementName, string itemsKey)
        {
            var others = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.Summary_GroupingTitle_Others;
            if (temp == others)
            {
                return temp;
            }

            XElement findingElement = null;
            if (elementName == "TabItems")
            {
                findingElement = _itemsReader.GetItemsSettingsRoot("TabItems");
            }
            else if (elementName == "TreeItems")
            {
                findingElement = _itemsReader.GetItemsSettingsRoot("TreeItems");
            }
            else
            {
                return others;
            }
            string resource;
            if (string.IsNullOrEmpty(resource = GetResource(FindItem(findingElement, itemsKey))))
            {
                return others;
            }
            // For example, temp "A" and Resource "X.Y" give "A > " plus the string for "Y". A
            // Resource without a dot gives IndexOf -1, so Substring(0) looks up the whole value.
            return (!string.IsNullOrEmpty(temp) ? temp + " > " : "") +
                JobPropertyStrings.ResourceManager.GetString(resource.Substring(resource.IndexOf('.') + 1));
        }

        /// <summary>
        /// Returns "" for a null element, which MakeCategory treats like an empty Resource. An
        /// element without a Resource attribute throws on Value.
        /// </summary>
        private static string GetResource(XElement xml)
        {
            if (null == xml)
            {
                return "";
            }
            return xml.Attribute(XName.Get("Resource")).Value;
        }

        /// <summary>
        /// Depth-first search for the first element whose KeyName equals keyName, compared with
        /// String.Compare (culture-sensitive and case-sensitive). Only ItemGroup children are
        /// descended into; a non-matching element of any other name is not searched below. A
        /// matching ItemGroup is returned itself. Returns null when nothing matches, and null
        /// arguments throw ArgumentNullException.
        /// </summary>
        private static XElement FindItem(XElement findingElement, string keyName)
        {
            if (null == findingElement ||
                null == keyName)
            {
                throw new ArgumentNullException();
            }

            foreach (var elementPath in findingElement.Elements())
            {
                var wkKeyName = elementPath.Attribute(XName.Get("KeyName"));
                if (null != wkKeyName &&
                    0 == String.Compare(wkKeyName.Value, keyName))
                {
                    return elementPath;
                }
                else if (elementPath.Name.LocalName.CompareTo("ItemGroup") == 0)
                {
                    var itemsRootElement = FindItem(elementPath, keyName);
                    if (null != itemsRootElement)
                    {
                        return itemsRootElement;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Walks the logical tree below current for PropertyItemUnit controls. A unit's own
        /// children are not scanned; any other child is recursed into with the same category, type
        /// and key.
        /// </summary>
        private static void FindChildPropertyItemUnits(DependencyObject current, string category, Type type, string categoryKey)
        {
            if (current == null)
                return;

            if (LogicalTreeHelper.GetChildren(current) == null)
                return;

            foreach (var child in LogicalTreeHelper.GetChildren(current))
            {
                if (child == null)
                {
                    return;
                }
                // A null child or a DynamicViewSwitcher ends the scan of the remaining siblings at
                // this level. Callers higher up still continue with their own siblings.
                if (child is DynamicViewSwitcher)
                {
                    return;
                }

                if (child is PropertyItemUnit)
                {
                    // Kept in the shared field because CheckVisibility and the Add methods read
                    // the unit from there.
                    propertyItem = child as PropertyItemUnit;
                    // Ids follow discovery order across all passes, whether or not the unit is
                    // later listed.
                    propertyItem.SummaryId = summaryListCount;
                    summaryListCount++;
                    // For a unit judged not visible, category data is still stored and it is still
                    // offered to the finisher lists. It is never added to a summary list. The
                    // scan then moves on to its siblings.
                    var check = CheckVisibility(propertyItem);
                    if (check == false)
                    {
                        propertyItem.Category = category;
                        propertyItem.CategoryKey = categoryKey;
                        propertyItem.ItemClassType = type;
                        JudgFinisherProperty(propertyItem);
                        propertyItem = null;
                        continue;
                    }

                    propertyItem.Category = category;
                    propertyItem.CategoryKey = categoryKey;
                    propertyItem.ItemClassType = type;
                    // The unit is offered to the finisher lists before its display name is
                    // resolved, whichever branch follows.
                    JudgFinisherProperty(propertyItem);

                    // The text of these three title kinds sits in a nested CheckBox or Label. The
                    // search sets DisplayName and adds the unit; if it finds neither control, the
                    // unit is added to no summary list.
                    if (propertyItem.Title is System.Windows.Controls.CheckBox || propertyItem.Title is System.Windows.Controls.Grid || propertyItem.Title is System.Windows.Controls.UserControl)
                    {
                        FindChildTitleComponent(propertyItem.Title as DependencyObject, category, type, categoryKey);
                    }
                    else
                    {
                        // Any other kind of title keeps the DisplayName the unit already has.
                        propertyItem.Category = category;
                        propertyItem.CategoryKey = categoryKey;
                        propertyItem.ItemClassType = type;
                        AddPropertyItemUnit();
                        propertyItem = null;
                    }
                }
                else
                {
                    // Children that are not DependencyObjects, such as plain string content,
                    // become null here, and the recursive call returns at once.
                    FindChildPropertyItemUnits(child as DependencyObject, category, type, categoryKey);
                }
            }
        }

        /// <summary>
        /// Only units with one of these eight key names are offered to the finisher lists.
        /// AddFinisherPropertyItemUnit works on the shared propertyItem field, so the argument must
        /// be that same object, as it is at both call sites.
        /// </summary>
        private static void JudgFinisherProperty(PropertyItemUnit propertyItem)
        {
            if ((propertyItem.KeyName == "JobProp_OffsetStacking_Unit") ||
                (propertyItem.KeyName == "JobProp_OffsetModeLcds_Unit") ||
                (propertyItem.KeyName == "JobProp_Staple_Unit") ||
                (propertyItem.KeyName == "JobProp_Punch_Unit") ||
                (propertyItem.KeyName == "JobProp_Fold_Unit") ||
                (propertyItem.KeyName == "JobProp_CreaseTopTailTrim_Unit") ||
                (propertyItem.KeyName == "JobProp_TrimTrimSize_Unit") ||
                (propertyItem.KeyName == "JobProp_SquareBackStrength_Unit"))
            {
                AddFinisherPropertyItemUnit();
            }
        }

        /// <summary>
        /// Finds the first CheckBox or Label at or below current and passes it to
        /// InitializePropertyItemUnit. Within one level, the loop stops at the first match or at a
        /// null child. A match found deeper still lets the outer loop continue, but propertyItem is
        /// null by then, so any later match is ignored.
        /// </summary>
        private static void FindChildTitleComponent(DependencyObject current, string category, Type type, string categoryKey)
        {
            if (current == null)
                return;

            if ((current is System.Windows.Controls.CheckBox) || (current is Label))
            {
                InitializePropertyItemUnit(current, category, type, categoryKey);
                return;
            }

            if (LogicalTreeHelper.GetChildren(current) == null)
                return;

            foreach (var child in LogicalTreeHelper.GetChildren(current))
            {
                if (child == null)
                {
                    return;
                }

                if (child is System.Windows.Controls.CheckBox || child is Label)
                {
                    InitializePropertyItemUnit(child, category, type, categoryKey);
                    return;
                }
                else
                {
                    FindChildTitleComponent(child as DependencyObject, category, type, categoryKey);
                }
            }
        }

        /// <summary>
        /// Sets DisplayName from the title control, adjusts it for the pass and the device, then
        /// stores category data and adds the unit to the summary lists. It acts only while
        /// propertyItem is non-null, so for each unit only the first title found counts.
        /// </summary>
        private static void InitializePropertyItemUnit(object item, string category, Type type, string categoryKey)
        {
            if (propertyItem != null)
            {
                var checkBox = item as System.Windows.Controls.CheckBox;
                if (checkBox != null)
                {
                    // Text comes from TextBlock content or from string content. Any other content
                    // type makes DisplayName null, because the as-cast to string yields null.
                    if (checkBox.Content is System.Windows.Controls.TextBlock)
                    {
                        System.Windows.Controls.TextBlock tbl = checkBox.Content as System.Windows.Controls.TextBlock;
                        propertyItem.DisplayName = tbl.Text;
                    }
                    else
                    {
                        propertyItem.DisplayName = checkBox.Content as string;
                    }
                }
                else
                {
                    var labelItem = item as System.Windows.Controls.Label;
                    if (labelItem != null)
                    {
                        if (labelItem.Content is System.Windows.Controls.TextBlock)
                        {
                            System.Windows.Controls.TextBlock tbl = labelItem.Content as System.Windows.Controls.TextBlock;
                            propertyItem.DisplayName = tbl.Text;
                        }
                        else
                        {
                            propertyItem.DisplayName = labelItem.Content as string;
                        }
                    }
                    else
                    {
                        // With neither control type, the name is left unchanged, but the unit is
                        // still categorized and added below.
                        Logger.Warn("Unknown title.");
                    }
                }

                // Change display name for ImageShift of AccessLPC Preferences, or Change for CoverSheet
                if (dataType == DisplayMember.COMM_INPUT_FILE.AUAF_COM_LAPC_INPUT_FILE_ENABLE ||
                    dataType == DisplayMember.COMM_INPUT_FILE.AUAF_COM_IPAC_INPUT_FILE_ENABLE ||
                    SummaryIsOneBitTiffEnable)
                {
                    // These renames apply in the Lcds and Ipds passes and whenever
                    // SummaryIsOneBitTiffEnable is true, which includes the FIMP loop when
                    // Enable_ONEBITTIFF is on. They do not apply in the Afpds pass.
                    if (propertyItem.KeyName == "JobProp_ImageShiftScale_Unit")
                    {
                        propertyItem.DisplayName = JobPropertyStrings.ImageShiftScaleLcds_Title;
                    }
                    else if (propertyItem.KeyName == "JobProp_CoverPageTray_Unit")
                    {
                        propertyItem.DisplayName = JobPropertyStrings.CoverPageTrayLcds_Title;
                    }
                }

                // Change title for continuous sheet machine
                if (propertyItem.KeyName == "JobProp_RasterType_Unit")
                {
                    // This and the other device checks read only the first entry of
                    // DeviceInfo.Items.
                    if (DeviceInfo.Items[0].IsContinuousSheet || 
                        DeviceInfo.Items[0].EngineType == UPrtStructures.UPD_ENGINE.UPR_CONTINUOUS)
                    {
                        propertyItem.DisplayName = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.RasterType2_Title;
                    }
                }
                
                if (propertyItem.KeyName == "JobProp_PrinterMode_Unit")
                {
                    if (DeviceInfo.Items[0].EngineType == UPrtStructures.UPD_ENGINE.UPR_EWS_AURORA || 
                        DeviceInfo.Items[0].EngineType == UPrtStructures.UPD_ENGINE.UPR_EWS_FALCON_HIGH_END)
                    {
                        propertyItem.DisplayName = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.PrinterMode2_Title;
                    }
                }

                if (propertyItem.KeyName == "JobProp_ShadowTonePriority_Unit")
                {
                    if (DeviceInfo.Items[0].IsColor)
                    {
                        propertyItem.DisplayName = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ShadowTonePriority2_Title;
                    }
                }
                
                // Category data is written here for units whose title was searched. Adding the
                // unit and clearing propertyItem end its handling.
                propertyItem.Category = category;
                propertyItem.CategoryKey = categoryKey;
                propertyItem.ItemClassType = type;
                AddPropertyItemUnit();
                propertyItem = null;
            }
        }

        /// <summary>
        /// Routes the shared propertyItem to the summary lists. The FIMP flag wins over dataType.
        /// Otherwise the Lcds, Afpds, Ipds and one-bit TIFF passes each fill one list, and the
        /// normal pass can fill All, PS and PDF. A unit that AlreadyContains reports as present by
        /// type is dropped before any routing.
        /// </summary>
        private static void AddPropertyItemUnit()
        {
            if (AlreadyContains(propertyItem))
                return;

            if (isFIMP)
            {
                // When IsInspectionEnable is false, a unit whose type already appears in the same
                // category is not added again, and units with the three listed category keys are
                // left out. When it is true, every unit that passed AlreadyContains is added.
                if (!SystemConfiguration.Current.IsInspectionEnable)
                {
                    var cate1 = JobPropsBaseModel.StaticSummaryItemListFIMP.FirstOrDefault(i => ((i.ItemClassType == propertyItem.ItemClassType) && (i.Category == propertyItem.Category)));
                    if (cate1 == null)
                    {
                        if (propertyItem.CategoryKey == "FIMPPropTree_JobProperty_InspectionSettingModeGroupView"
                            || propertyItem.CategoryKey == "FIMPPropTree_JobProperty_InspectionDefectActionGroupView"
                            || propertyItem.CategoryKey == "FIMPPropTree_JobProperty_DecodeDefectActionGroupView")
                        {
                            return;
                        }

                        JobPropsBaseModel.StaticSummaryItemListFIMP.Add(propertyItem);
                    }
                }
                else
                {
                    JobPropsBaseModel.StaticSummaryItemListFIMP.Add(propertyItem);
                }
            } 
            else if (dataType == DisplayMember.COMM_INPUT_FILE.AUAF_COM_LAPC_INPUT_FILE_ENABLE)
            {
                JobPropsBaseModel.StaticSummaryItemListLcds.Add(propertyItem);
            }
            else if (dataType == DisplayMember.COMM_INPUT_FILE.AUAF_COM_ALPC_INPUT_FILE_ENABLE)
            {
                JobPropsBaseModel.StaticSummaryItemListAfpds.Add(propertyItem);
            }
            else if (dataType == DisplayMember.COMM_INPUT_FILE.AUAF_COM_IPAC_INPUT_FILE_ENABLE)
            {
                JobPropsBaseModel.StaticSummaryItemListIpds.Add(propertyItem);
            }
            else if (SummaryIsOneBitTiffEnable)
            {
                JobPropsBaseModel.StaticSummaryItemListOneBitTiff.Add(propertyItem);
            }
            else
            {
                // On a device with KoOlinaDIA set, the two calibration types are dropped, and the
                // return also keeps them out of the PS and PDF lists. This happens only when the
                // All list holds no entry of the same type and category.
                if (DeviceInfo.Items[0].KoOlinaDIA == true)
                {
                    var cate = JobPropsBaseModel.StaticSummaryItemListAll.FirstOrDefault(i => ((i.ItemClassType == propertyItem.ItemClassType) && (i.Category == propertyItem.Category)));
                    if (cate == null)
                    {
                        if (propertyItem.ItemClassType.Name == "SpTonerCalibrationTypeFront" || propertyItem.ItemClassType.Name == "SpTonerCalibrationTypeBack")
                        {
                            return;
                        }
                    }
                }

                // The returns in this block leave the whole method, so a unit skipped here never
                // reaches the PS or PDF lists either.
                if (!SystemConfiguration.Current.IsInspectionEnable)
                {
                    var cate2 = JobPropsBaseModel.StaticSummaryItemListAll.FirstOrDefault(i => ((i.ItemClassType == propertyItem.ItemClassType) && (i.Category == propertyItem.Category)));
                    if (cate2 == null)
                    {
                        if (propertyItem.CategoryKey == "JobPropTab_JobProperty_InspectionSettingModeGroupView"
                            || propertyItem.CategoryKey == "JobPropTab_JobProperty_InspectionDefectActionGroupView"
                            || propertyItem.CategoryKey == "JobPropTab_JobProperty_DecodeDefectActionGroupView")
                        {
                            return;
                        }

                        JobPropsBaseModel.StaticSummaryItemListAll.Add(propertyItem);
                    }
                }
                else
                {
                    JobPropsBaseModel.StaticSummaryItemListAll.Add(propertyItem);
                }

                // The PS and PDF lists each take a unit at most once per type and category, and
                // both exclude the RequireAuthentication type and the general category key. A
                // return at this PS step also skips the PDF step.
                var cateJPM = JobPropsBaseModel.StaticSummaryItemListPS.FirstOrDefault(i => ((i.ItemClassType == propertyItem.ItemClassType) && (i.Category == propertyItem.Category)));
                if (cateJPM == null)
                {
                    if (propertyItem.ItemClassType.Name == "RequireAuthentication")
                    {
                        return;
                    }
                    else if (propertyItem.CategoryKey == "JobPropTab_JobProperty_GeneralCategory")
                    {
                        return;
                    }

                    JobPropsBaseModel.StaticSummaryItemListPS.Add(propertyItem);
                }

                var cateOT = JobPropsBaseModel.StaticSummaryItemListPDF.FirstOrDefault(i => ((i.ItemClassType == propertyItem.ItemClassType) && (i.Category == propertyItem.Category)));
                if (cateOT == null)
                {
                    if (propertyItem.ItemClassType.Name == "RequireAuthentication")
                    {
                        return;
                    }
                    else if (propertyItem.CategoryKey == "JobPropTab_JobProperty_GeneralCategory")
                    {
                        return;
                    }

                    JobPropsBaseModel.StaticSummaryItemListPDF.Add(propertyItem);
                }
            }
        }

        /// <summary>
        /// Adds the shared propertyItem to the finisher list for the current dataType, unless this
        /// is the FIMP pass or a unit of the same type is already there. ItemClassType must be set
        /// before the call, because it is both compared and logged. The branch order matches
        /// AddPropertyItemUnit, so the one-bit TIFF list is chosen only after the three explicit
        /// input kinds fail to match.
        /// </summary>
        private static void AddFinisherPropertyItemUnit()
        {
            if (isFIMP || AlreadyContainFinisher(propertyItem))
                return;

            if (dataType == DisplayMember.COMM_INPUT_FILE.AUAF_COM_LAPC_INPUT_FILE_ENABLE)
            {
                Logger.Info("StaticFinisherSummaryItemListLcds: propertyItem.ItemClassType.Name={0}", propertyItem.ItemClassType.Name);
                JobPropsBaseModel.StaticFinisherSummaryItemListLcds.Add(propertyItem);
            }
            else if (dataType == DisplayMember.COMM_INPUT_FILE.AUAF_COM_ALPC_INPUT_FILE_ENABLE)
            {
                Logger.Info("StaticFinisherSummaryItemListAfpds: propertyItem.ItemClassType.Name={0}", propertyItem.ItemClassType.Name);
                JobPropsBaseModel.StaticFinisherSummaryItemListAfpds.Add(propertyItem);
            }
            else if (dataType == DisplayMember.COMM_INPUT_FILE.AUAF_COM_IPAC_INPUT_FILE_ENABLE)
            {
                Logger.Info("StaticFinisherSummaryItemListIpds: propertyItem.ItemClassType.Name={0}", propertyItem.ItemClassType.Name);
                JobPropsBaseModel.StaticFinisherSummaryItemListIpds.Add(propertyItem);
            }
            else if (SummaryIsOneBitTiffEnable)
            {
                Logger.Info("StaticFinisherSummaryItemListOneBitTiff: propertyItem.ItemClassType.Name={0}", propertyItem.ItemClassType.Name);
                JobPropsBaseModel.StaticFinisherSummaryItemListOneBitTiff.Add(propertyItem);
            }
            else
            {
                Logger.Info("StaticFinisherSummaryItemListAll: propertyItem.ItemClassType.Name={0}", propertyItem.ItemClassType.Name);
                JobPropsBaseModel.StaticFinisherSummaryItemListAll.Add(propertyItem);
            }
        }

        /// <summary>
        /// Reports whether a unit of the same ItemClassType, ignoring category, is already in the
        /// summary list for the current pass. Units with KeyName JobProp_Fitting_Unit, and types
        /// named in AlreadyContainsKeyName, always report false, so they can be added repeatedly
        /// wherever no category check applies. For the normal pass, only the All list is checked,
        /// not PS or PDF.
        /// </summary>
        private static bool AlreadyContains(PropertyItemUnit item)
        {
            if (item.KeyName == "JobProp_Fitting_Unit")
                return false;

            if (AlreadyContainsKeyName(item.ItemClassType.Name))
                return false;

            PropertyItemUnit items = null;
            if (isFIMP)
            {
                items = JobPropsBaseModel.StaticSummaryItemListFIMP.FirstOrDefault(i => i.ItemClassType == item.ItemClassType);
                return items != null;
            }
            else if (dataType == DisplayMember.COMM_INPUT_FILE.AUAF_COM_LAPC_INPUT_FILE_ENABLE)
            {
                items = JobPropsBaseModel.StaticSummaryItemListLcds.FirstOrDefault(i => i.ItemClassType == item.ItemClassType);
            }
            else if (dataType == DisplayMember.COMM_INPUT_FILE.AUAF_COM_ALPC_INPUT_FILE_ENABLE)
            {
                items = JobPropsBaseModel.StaticSummaryItemListAfpds.FirstOrDefault(i => i.ItemClassType == item.ItemClassType);
            }
            else if (dataType == DisplayMember.COMM_INPUT_FILE.AUAF_COM_IPAC_INPUT_FILE_ENABLE)
            {
                items = JobPropsBaseModel.StaticSummaryItemListIpds.FirstOrDefault(i => i.ItemClassType == item.ItemClassType);
            }
            else if (SummaryIsOneBitTiffEnable)
            {
                items = JobPropsBaseModel.StaticSummaryItemListOneBitTiff.FirstOrDefault(i => i.ItemClassType == item.ItemClassType);
            }
            else
            {
                items = JobPropsBaseModel.StaticSummaryItemListAll.FirstOrDefault(i => i.ItemClassType == item.ItemClassType);
            }
            return items != null;
        }

        /// <summary>
        /// Receives the type name from AlreadyContains, despite the parameter name. A true result
        /// exempts that type from the duplicate check.
        /// </summary>
        private static bool AlreadyContainsKeyName(string keyName)
        {
            if (keyName == "Fitting" || //Fitting-Unit
                keyName == "FittenToPaper" || //FittenToPaper-Unit
                keyName == "PagePrintOnCenter" || //PagePrintOnCenter-Unit
                keyName == "BothSidedPrint" || //BothSidedPrint-Unit
                keyName == "ColorMode" || //Color / Mono Mode-Unit
                keyName == "Staple" || //Staple-Unit
                keyName == "Punch" || //Punch-Unit
                keyName == "Fold" || //Fold-Unit
                keyName == "Copies" || //Copies-Unit
                keyName == "ReverseOrderFinishing" || //StackingReversed-Unit, FinisherPlacementOption-Unit
                keyName == "Collated" || //Collated-Unit
                keyName == "PaperTray" || //OutputPageTray-Unit
                keyName == "AutoSelectTray" || //AutoSelectTray-Unit
                keyName == "OutputLocation" || //OutputLocation-Unit
                keyName == "ChangePaperSize" || //ChangePaperSize-Unit
                keyName == "OffsetStacking") //OffsetStacking-Unit
                return true;

            return false;
        }

        /// <summary>
        /// Uses the same routing as AddFinisherPropertyItemUnit and matches on ItemClassType only.
        /// It has no FIMP branch because its caller returns before reaching it in that pass.
        /// </summary>
        private static bool AlreadyContainFinisher(PropertyItemUnit item)
        {
            PropertyItemUnit items = null;
            if (dataType == DisplayMember.COMM_INPUT_FILE.AUAF_COM_LAPC_INPUT_FILE_ENABLE)
            {
                items = JobPropsBaseModel.StaticFinisherSummaryItemListLcds.FirstOrDefault(i => i.ItemClassType == item.ItemClassType);
            }
            else if (dataType == DisplayMember.COMM_INPUT_FILE.AUAF_COM_ALPC_INPUT_FILE_ENABLE)
            {
                items = JobPropsBaseModel.StaticFinisherSummaryItemListAfpds.FirstOrDefault(i => i.ItemClassType == item.ItemClassType);
            }
            else if (dataType == DisplayMember.COMM_INPUT_FILE.AUAF_COM_IPAC_INPUT_FILE_ENABLE)
            {
                items = JobPropsBaseModel.StaticFinisherSummaryItemListIpds.FirstOrDefault(i => i.ItemClassType == item.ItemClassType);
            }
            else if (SummaryIsOneBitTiffEnable)
            {
                items = JobPropsBaseModel.StaticFinisherSummaryItemListOneBitTiff.FirstOrDefault(i => i.ItemClassType == item.ItemClassType);
            }
            else
            {
                items = JobPropsBaseModel.StaticFinisherSummaryItemListAll.FirstOrDefault(i => i.ItemClassType == item.ItemClassType);
            }
            return items != null;
        }
        /// <summary>
        /// Decides whether a unit is listed, reading the shared propertyItem rather than unit; at
        /// its only call site they are the same object. The first matching key decides. MoreInfo is
        /// never listed. QR code detection and the four image keys are hidden on the engine type
        /// compared there when DiaNumDevice is zero, and otherwise fall through. Finisher, realtime
        /// correction, purge and SpToner keys follow the first device's flags, and every other unit
        /// is hidden only when Collapsed.
        /// </summary>
        private static bool CheckVisibility(PropertyItemUnit unit)
        {
            if(propertyItem.KeyName == "JobProp_MoreInfo_Unit")
                return false;

            if (propertyItem.KeyName == "JobProp_DetectQRCode_Unit")
            {
                var r1 = DeviceInfo.Items[0].EngineType == UPrtStructures.UPD_ENGINE.UPR_EWS_INDIGO_DIA;
                var r2 = DeviceInfo.Items[0].DiaNumDevice == 0;
                if (r1 && r2)
                {
                    return false;
                }
            }

            if (propertyItem.KeyName == "JobProp_TotalToner_Unit" ||
                propertyItem.KeyName == "JobProp_Sharpness_Unit" ||
                propertyItem.KeyName == "JobProp_EdgeDensity_Unit" ||
                propertyItem.KeyName == "JobProp_GradationCorrection_Unit")
            {
                if ((DeviceInfo.Items[0].EngineType == UPrtStructures.UPD_ENGINE.UPR_EWS_INDIGO_DIA &&
                    DeviceInfo.Items[0].DiaNumDevice == 0))
                {
                    return false;
                }
            }

            // These explicit results override the control's own Visibility. For example, a
            // Collapsed staple unit is still listed when IsAllStitchAvailable is true, and a
            // visible one is not listed when it is false.
            if (propertyItem.KeyName == "JobProp_OffsetStacking_Unit" || propertyItem.KeyName == "JobProp_OffsetModeLcds_Unit")
            {
                return DeviceInfo.Items[0].PaperDestinations.IsOffsetAvailable;
            }
            else if (propertyItem.KeyName == "JobProp_Staple_Unit")
            {
                return DeviceInfo.Items[0].PaperDestinations.IsAllStitchAvailable;
            }
            else if (propertyItem.KeyName == "JobProp_Punch_Unit")
            {
                return DeviceInfo.Items[0].PaperDestinations.IsAllPunchAvailable;
            }
            else if (propertyItem.KeyName == "JobProp_Fold_Unit")
            {
                return DeviceInfo.Items[0].PaperDestinations.IsAllFoldAvailable;
            }
            else if (propertyItem.KeyName == "JobProp_CreaseTopTailTrim_Unit")
            {
                return DeviceInfo.Items[0].PaperDestinations.IsAllCreaserAvailable;
            }
            else if (propertyItem.KeyName == "JobProp_TrimTrimSize_Unit")
            {
                return DeviceInfo.Items[0].PaperDestinations.IsTrimmerAvailable;
            }
            else if (propertyItem.KeyName == "JobProp_SquareBackStrength_Unit")
            {
                return DeviceInfo.Items[0].PaperDestinations.IsSquareBackAvailable;
            }
            else if (propertyItem.KeyName == "JobProp_RealtimeToneCorrectionMode_Unit" ||
                     propertyItem.KeyName == "JobProp_RealtimeAlignmentCorrectionMode_Unit" ||
                     propertyItem.KeyName == "JobProp_RealtimeCorrectionExceptionSheetAction_Unit")
            {
                return DeviceInfo.Items[0].IsISMConnected;
            }
            else if (propertyItem.KeyName == "JobProp_PrintAfterRip_Unit")
            {
                // Listed only when the configured MarketRegion is REGION_US.
                return SystemConfiguration.Current.MarketRegion == MarketRegionType.REGION_US;
            }
            else if (propertyItem.KeyName == "JobProp_RasterType_Unit")
            {
                // Listed when the one-bit TIFF check is true or the device is cut-sheet; otherwise
                // the result is ExistBepSpool.
                if (SummaryIsOneBitTiffEnable)
                {
                    return true;
                }

                if (DeviceInfo.Items[0].IsCutSheet)
                {
                    return true;
                }
                return SystemConfiguration.Current.ExistBepSpool;
            }
            else if (propertyItem.KeyName != null && propertyItem.KeyName.Contains("SpToner"))
            {
                return DeviceInfo.Items[0].SpTonerSupported;
            }
            else if (propertyItem.KeyName == "JobProp_DecodePurgeAction_Unit" || propertyItem.KeyName == "JobProp_InspectionPurgeAction_Unit")
            {
                return DeviceInfo.Items[0].IsPurgeConnected;
            }
            else
            {
                // Hidden counts as visible here; only Collapsed keeps the unit out of the lists.
                if (propertyItem.Visibility == System.Windows.Visibility.Collapsed)
                {
                    return false;
                }
                return true;
            }
        }
    }
}
