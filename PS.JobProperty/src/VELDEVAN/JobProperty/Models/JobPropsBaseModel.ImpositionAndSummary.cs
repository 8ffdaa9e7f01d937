using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using System.Xml.Linq;
using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.JobProperty.Controls;
using VELDEVAN.JobProperty.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

using static VELDEVAN.Services.CommonInfoEnum;
using static VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings;

namespace VELDEVAN.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel
    {
        #region Member Variables

        #endregion

        #region Property

        #region Setting

        #region ISM

        #endregion

        #region Imposition


        /// <param name="value">COMM_PAPER_TYPE</param>
        public string Imposition1stMediaWeight { get { return Get<String>(); } set { _set(nameof(Imposition1stMediaWeight), value); } }

        /// <param name="value">grammage value</param>
        public int Imposition1stMediaWeightValue { get { return Get<int>(); } set { _set(nameof(Imposition1stMediaWeightValue), value); } }

        /// <param name="value">OFF/VER/HOR</param>
        public global::System.String Imposition1stMediaPreprinted { get { return Get<String>(); } set { _set(nameof(Imposition1stMediaPreprinted), value); } }

        /// <param name="value">OFF/VER/HOR</param>
        public global::System.String Imposition1stMediaDrilled { get { return Get<String>(); } set { _set(nameof(Imposition1stMediaDrilled), value); } }

        /// <param name="value">ON/OFF</param>
        public global::System.String Imposition1stMediaTabbed { get { return Get<String>(); } set { _set(nameof(Imposition1stMediaTabbed), value); } }

        /// <param name="value">COMM_COATING_TYPE</param>
        public global::System.String Imposition1stMediaCoatingMaterial { get { return Get<String>(); } set { _set(nameof(Imposition1stMediaCoatingMaterial), value); } }

        /// <param name="value">media Sequence</param>
        public global::System.Int32 Imposition1stMediaSequence { get { return Get<Int32>(); } set { _set(nameof(Imposition1stMediaSequence), value); } }

        /// <param name="value">media Gloss		0：FINE 1：GLOSS</param>
        public global::System.String Imposition1stMediaGlossFine { get { return Get<String>(); } set { _set(nameof(Imposition1stMediaGlossFine), value); } }

        /// <param name="value">COMM_FEED_ASSIST</param>
        public uint Imposition1stMediaFeedAssist { get { return Get<uint>(); } set { _set(nameof(Imposition1stMediaFeedAssist), value); } }

        /// <param name="value">COMM_USE_DEVICE</param>
        public uint Imposition1stMediaUseDevice { get { return Get<uint>(); } set { _set(nameof(Imposition1stMediaUseDevice), value); } }

        /// <param name="value">flag of OFF/ON</param>
        public global::System.Boolean CopyNumberMemo { get { return Get<Boolean>(); } set { _set(nameof(CopyNumberMemo), value); } }
        public uint CopyNumberMemoPosition { get { return Get<uint>(); } set { this.Set("CopyNumberMemoPosition",value); } }

        #endregion

        #region Binding

        /// <param name="value">COMM_BOOKLET_BINDTYPE</param>
        public string BookBind { get { return Get<string>(); } set { _set(nameof(BookBind), value); } }

        /// <param name="value">COMM_BIND_ORIENTATION</param>
        public string BindOrientation { get { return Get<string>(); } set { _set(nameof(BindOrientation), value); } }

        /// <param name="value">COMM_BIND_TEMPLATE</param>
        public string BindTemplate { get { return Get<string>(); } set { _set(nameof(BindTemplate), value); } }

        /// <param name="value">COMM_FINISH_SIDE</param>
        public Int32 Duplex { get { return Get<Int32>(); } set { _set(nameof(Duplex), value); } }

        /// <param name="value">flag of OFF/ON</param>
        public Boolean EvenRotate { get { return Get<Boolean>(); } set { _set(nameof(EvenRotate), value); } }


        /// <param name="value">COMM_FASICLE_MODE</param>
        public COMM_FASICLE_MODE FascicleMode { get { return Get<COMM_FASICLE_MODE>(); } set { _set(nameof(FascicleMode), value); } }


        /// <param name="value">number of fasicle sheets</param>
        public Int32 NumberOfFascicle { get { return Get<Int32>(); } set { _set(nameof(NumberOfFascicle), value); } }


        /// <param name="value">ON/OFF</param>
        public Boolean FascicleOffset { get { return Get<Boolean>(); } set { _set(nameof(FascicleOffset), value); } }

        #endregion

        #region N-up

        /// <param name="value">COMM_N_UP_LAYOUT</param>
        public COMM_N_UP_LAYOUT NupLayout { get { return Get<COMM_N_UP_LAYOUT>(); } set { _set(nameof(NupLayout), value); } }

        /// <param name="value">Number of repeats in the reading direction at N-up</param>
        public Int32 LayoutRepeatY { get { return Get<Int32>(); } set { _set(nameof(LayoutRepeatY), value); } }

        /// <param name="value">Number of repeats in the reading column direction of N-up</param>
        public Int32 LayoutRepeatX { get { return Get<Int32>(); } set { _set(nameof(LayoutRepeatX), value); } }

        /// <param name="value">X of Gang up</param>
        public Int32 ImpositionGangUpX { get { return Get<Int32>(); } set { _set(nameof(ImpositionGangUpX), value); } }

        /// <param name="value">Y of Gang up</param>
        public Int32 ImpositionGangUpY { get { return Get<Int32>(); } set { _set(nameof(ImpositionGangUpY), value); } }

        #endregion

        #region Sheet size

        /// <param name="value">COMM_FIXED_FORM</param>
        public string FixedForm { get { return Get<string>(); } set { _set(nameof(FixedForm), value); } }

        /// <param name="value">Sheet Width</param>
        public uint SheetSizeWidth { get { return Get<uint>(); } set { _set(nameof(SheetSizeWidth), value); } }

        /// <param name="value">Sheet Height</param>
        public uint SheetSizeHeight { get { return Get<uint>(); } set { _set(nameof(SheetSizeHeight), value); } }

        /// <param name="value">Sheet size name from SIZE.INI</param>
        public string SheetSizeName { get { return Get<string>(); } set { _set(nameof(SheetSizeName), value); } }

        /// <param name="value">COMM_SHEET_DIRECTION</param>
        public COMM_SHEET_DIRECTION SheetDirection { get { return Get<COMM_SHEET_DIRECTION>(); } set { _set(nameof(SheetDirection), value); } }

        #endregion

        #region Finished size

        /// <param name="value">COMM_FINISH_FIXED_FORM</param>
        public string FinishFixedForm { get { return Get<string>(); } set { _set(nameof(FinishFixedForm), value); } }

        /// <param name="value">Trimming Width</param>
        public uint FinishedSizeWidth { get { return Get<uint>(); } set { _set(nameof(FinishedSizeWidth), value); } }

        /// <param name="value">Trimming Height</param>
        public uint FinishedSizeHeight { get { return Get<uint>(); } set { _set(nameof(FinishedSizeHeight), value); } }

        /// <param name="value">Trimming size name from SIZE.INI</param>
        public string FinishedSizeName { get { return Get<string>(); } set { _set(nameof(FinishedSizeName), value); } }

        /// <param name="value">COMM_FINISH_SHEET_DIRECTION</param>
        public string FinishSheetDirectionUI
        {
            get { 
                // Orientation "0" makes the direction come from the original page size; any other
                // value maps to the finish direction one below it, for example "5" becomes "4".
                if (DocumentOrientation == "0")
                {
                    // A size type of 0 has no usable width or length here, so "99" is returned.
                    if (OrgPaperSizeType == 0) //COMM_STANDARD
                        return "99";

                    // Landscape pages, with width greater than length, give "1"; square or
                    // portrait pages give "0".
                    if (OrgPaperSizeWidth > OrgPaperSizeLength)
                        return "1";
                    else
                        return "0";
                }
                else
                    return (int.Parse(DocumentOrientation) - 1).ToString();
            }
        }

        /// <param name="value">COMM_FINISH_SHEET_DIRECTION</param>
        public COMM_FINISH_SHEET_DIRECTION FinishSheetDirection { get { return Get<COMM_FINISH_SHEET_DIRECTION>(); } set { _set(nameof(FinishSheetDirection), value); } }

        #endregion


        /// <param name="value">COMM_ROTATE</param>
        public COMM_ROTATE RotationAngle { get { return Get<COMM_ROTATE>(); } set { _set(nameof(RotationAngle), value); } }

        /// <param name="value">Copy Back-Margin (unit:0.01mm)</param>
        public int BackMargin { get { return Get<int>(); } set { _set(nameof(BackMargin), value); } }

        /// <param name="value">Creep Setting On/Off</param>
        public bool CreepSetting { get { return Get<bool>(); } set { _set(nameof(CreepSetting), value); } }

        /// <param name="value">Creep Total Offset(unit:0.01mm)</param>
        public int CreepTotalOffset { get { return Get<int>(); } set { _set(nameof(CreepTotalOffset), value); } }

        /// <param name="value">Creep Initial Offset(unit:0.01mm)</param>
        public int CreepInitialOffsetX { get { return Get<int>(); } set { _set(nameof(CreepInitialOffsetX), value); } }

        /// <param name="value">Imposition Exception Sheet action</param>
        public bool ImpositionExceptionPage { get { return Get<bool>(); } set { _set(nameof(ImpositionExceptionPage), value); } }

        /// <param name="value">Booklet Cover Print Mode</param>
        public uint BookletCoverPrintMode { get { return Get<uint>(); } set { _set(nameof(BookletCoverPrintMode), value); } }

        /// <param name="value">Booklet Cover Print Target(Front)</param>
        public uint FrontBookletCoverPrintTarget { get { return Get<uint>(); } set { _set(nameof(FrontBookletCoverPrintTarget), value); } }
        /// <param name="value">Booklet Cover Print Target(Back)</param>
        public uint BackBookletCoverPrintTarget { get { return Get<uint>(); } set { _set(nameof(BackBookletCoverPrintTarget), value); } }

        /// <param name="value">Fitting</param>
        public bool Fitting { get { return Get<bool>(); } set { _set(nameof(Fitting), value); } }

        public bool FittingUI { get { return Get<bool>(); } set { _set(nameof(FittingUI), value); } }
        public int SelectedLayout { get { return Get<int>(); } set { _set(nameof(SelectedLayout), value); } }


        #endregion

        #region Summary Page

        /// <summary>
        /// Setting value summary item list
        /// </summary>
        public ListCollectionView SummaryItems { get; set; } = null;

        /// <summary>
        /// All setting value summary item lists
        /// </summary>
        public ObservableCollection<PropertyItemUnit> SummaryItemListAll { get; set; } = null;

        /// <summary>
        /// All setting value summary item lists ForDriver
        /// </summary>
        public static ObservableCollection<PropertyItemUnit> StaticSummaryItemListAll { get; set; } = null;

        /// <summary>
        /// All setting value summary item lists for PS
        /// </summary>
        public static ObservableCollection<PropertyItemUnit> StaticSummaryItemListPS { get; set; } = null;

        /// <summary>
        /// All setting value summary item lists for PDF
        /// </summary>
        public static ObservableCollection<PropertyItemUnit> StaticSummaryItemListPDF { get; set; } = null;

        /// <summary>
        /// All setting value summary item lists for Lcds
        /// </summary>
        public static ObservableCollection<PropertyItemUnit> StaticSummaryItemListLcds { get; set; } = null;

        /// <summary>
        /// All setting value summary item lists for AFPDS
        /// </summary>
        public static ObservableCollection<PropertyItemUnit> StaticSummaryItemListAfpds { get; set; } = null;

        /// <summary>
        /// All setting value summary item lists for IPDS
        /// </summary>
        public static ObservableCollection<PropertyItemUnit> StaticSummaryItemListIpds { get; set; } = null;

        /// <summary>
        /// All setting value summary item lists for ITIFF
        /// </summary>
        public static ObservableCollection<PropertyItemUnit> StaticSummaryItemListOneBitTiff { get; set; } = null;

        /// <summary>
        /// All setting value summary item lists for FIMP
        /// </summary>
        public static ObservableCollection<PropertyItemUnit> StaticSummaryItemListFIMP { get; set; } = null;

        public FilteredCollection<PropertyItemUnit> FilteredSummaryItemListAll { get; set; } = null;

        public PropertyItemUnit SelectedSummaryItem { get; set; } = null;

        /// <summary>
        /// All setting value summary item lists ForFinisher
        /// </summary>
        public static ObservableCollection<PropertyItemUnit> StaticFinisherSummaryItemListAll { get; set; } = null;

        /// <summary>
        /// All setting value summary item lists for Lcds
        /// </summary>
        public static ObservableCollection<PropertyItemUnit> StaticFinisherSummaryItemListLcds { get; set; } = null;

        /// <summary>
        /// All setting value summary item lists for AFPDS
        /// </summary>
        public static ObservableCollection<PropertyItemUnit> StaticFinisherSummaryItemListAfpds { get; set; } = null;

        /// <summary>
        /// All setting value summary item lists for IPDS
        /// </summary>
        public static ObservableCollection<PropertyItemUnit> StaticFinisherSummaryItemListIpds { get; set; } = null;

        /// <summary>
        /// All setting value summary item lists for ITIFF
        /// </summary>
        public static ObservableCollection<PropertyItemUnit> StaticFinisherSummaryItemListOneBitTiff { get; set; } = null;

        /// <summary>
        /// Filtering
        /// </summary>
        public string SummaryFilterType
        {
            get { return _summaryFilterType; }
            set
            {
                _summaryFilterType = value;
                // The filter is re-run only once InitializeSummary has created the filtered
                // collection; before that, the value is just stored.
                if(FilteredSummaryItemListAll != null)
                {
                    //If you are done with filtering here, you can return with the event
                    FilteredSummaryItemListAll.ApplyFilter();
                }
            }
        }
        #endregion

        #region Original

        /// <summary>
        /// Get the type of the selected item
        /// </summary>
        public Type GetSelectedItemType()
        {
            // No selection gives null rather than a type.
            if(SelectedSummaryItem == null)
                return null;

            return SelectedSummaryItem.ItemClassType;
        }
        #endregion
        #endregion

        #region Method

        #region Summary Page

        /// <summary>
        /// Specify the item to update in the summary item list, update the change content, and then reflect the change in the display
        /// </summary>
        void RefreshSummaryItem(PropertyItemUnit unit)
        {
            // If object is Null, an exception will occur, so exclude it
            if (unit != null)
            {
                //Make sure the value is up to date
                unit.CallSummaryPropertyChanged();
            }

            //From here, update the filter
            if (FilteredSummaryItemListAll != null)
            {
                //Filtering is off and the filter keyword is empty => Skip update
                if (SummaryFilterType != "0" || !string.IsNullOrEmpty(FilteredSummaryItemListAll.SearchKeyword))
                {
                    //Your contents may have changed, so update your filter
                    //However, because the addition / deletion is not performed at this timing, the proceedings end at ObservableCollection
                    FilteredSummaryItemListAll.ApplyFilterToSpecifiedItem(unit);
                }
            }
        }

        /// <summary>
        /// Reflect major changes to the summary item list in the display
        /// </summary>
        public void RefreshAllSummaryItem()
        {
            // SummaryItemListAll must already be assigned by InitializeSummary, or this loop
            // throws.
            foreach (PropertyItemUnit item in SummaryItemListAll)
            {
                //Make sure the value is up to date
                item.CallSummaryPropertyChanged();
            }

            // Each item raises its notification before the filter runs again, so changed values
            // are seen by the filter.
            if (FilteredSummaryItemListAll != null)
            {
                FilteredSummaryItemListAll.ApplyFilter();
            }
        }

        /// <summary>
        /// Reflect change in selected content
        /// </summary>
        public void RefreshSelectedItems()
        {
            //Currently only when the print button is pressed
            if (SelectedSummaryItem != null)
            {
                // Only the selected unit is refreshed, and its filter state is updated without
                // rebuilding the whole list.
                RefreshSummaryItem(SelectedSummaryItem);
            }
        }

        public void ResetSummary()
        {
            // Nothing is done before the summary has been set up.
            if (SummaryItemListAll != null)
            {
                //Reset all Changed content
                foreach (PropertyItemUnit item in SummaryItemListAll)
                {
                    // Changed flags are cleared before the default and overwrite marks are worked
                    // out again, so filter "1" starts out empty.
                    item.Changed = false;
                }

                //Update default setting value item
                InitializeIsDefaultSummary();

                //Update Overwrite setting value item
                if (OptionKind == PrintOptionKind.JointJob
                    || OptionKind == PrintOptionKind.Template)
                {
                    // Overwrite marks apply only to joint jobs and templates; other kinds keep
                    // whatever marks they already had.
                    InitializeOverwriteSummary();
                }

                //Even if you reset it, you need to be aware of the display
                RefreshAllSummaryItem();
            }
        }
        #endregion

        #region Initialize

        /// <summary>
        /// Call this once per model: each call subscribes the property handler again and trims the
        /// shared static lists.
        /// </summary>
        public void InitializeSummary()
        {
            //Register event handler (doesn't mean, setting value control unit sends change notification, but gives information about properties for its own interface)
            PropertyChanged += JobPropsBaseModel_PropertyChangedForSummary;

            //Item List
            if (FavoriteType == JobTemplateType.PS_common)
            {
                // Detailed setting items are taken out of the shared PS list before it is used for
                // the PS common template.
                for (int i = 0; i < StaticSummaryItemListPS.Count; i++)
                {
                    if (StaticSummaryItemListPS[i].Category == DetailedSettingView_Title)
                    {
                        // Removing from the shared static list changes it for every later model
                        // that picks this list; the removal runs again on each call but finds
                        // nothing once the items are gone.
                        StaticSummaryItemListPS.RemoveAt(i);
                        // Stepping back one keeps the item that moved into index i from being
                        // skipped after RemoveAt.
                        i--;
                    }
                }

                // The model keeps a reference to the static list rather than a copy, so later
                // removals reach every user of it.
                SummaryItemListAll = StaticSummaryItemListPS;
            }
            else if(FavoriteType == JobTemplateType.PDF_common)
            {
                for (int i = 0; i < StaticSummaryItemListPDF.Count; i++)
                {
                    // ItemClassType is dereferenced without a null check, so every item in this
                    // list must carry a class type.
                    if (StaticSummaryItemListPDF[i].ItemClassType.Name == nameof(VELDEVAN.JobProperty.Views.NupBorderPrint))
                    {
                        // Only the NupBorderPrint unit is dropped for the PDF common template; the
                        // rest of the shared PDF list stays as it is.
                        StaticSummaryItemListPDF.RemoveAt(i);
                        i--;
                    }
                }

                SummaryItemListAll = StaticSummaryItemListPDF;
            }
            else if (IsFIMP)
            {
                // FIMP is checked before the data type, so a FIMP job uses its own list whatever
                // its input format.
                SummaryItemListAll = StaticSummaryItemListFIMP;
            }
            else if (DataType == COMM_INPUT_FILE.LCDS)
            {
                SummaryItemListAll = StaticSummaryItemListLcds;
            }
            else if (DataType == COMM_INPUT_FILE.IPDS)
            {
                SummaryItemListAll = StaticSummaryItemListIpds;
            }
            else if (DataType == COMM_INPUT_FILE.AFPDS)
            {
                SummaryItemListAll = StaticSummaryItemListAfpds;
            }
            else if (IsOneBitTiffEnable)
            {
                // The one-bit TIFF list is used only when no earlier branch matches.
                SummaryItemListAll = StaticSummaryItemListOneBitTiff;
            }
            else
            {
                SummaryItemListAll = StaticSummaryItemListAll;
                // The loop bound reads the static list while removal goes through
                // SummaryItemListAll; both name the same collection here, so RemoveAt shrinks the
                // bound too and i-- revisits the index that the next item shifted into.
                for (int i = 0; i < StaticSummaryItemListAll.Count; i++)
                {
                    // Driver basis group items and detailed setting items are dropped from the
                    // general list.
                    if (SummaryItemListAll[i].CategoryKey == "JobPropTree_DriverProperty_BasisGroupView" || SummaryItemListAll[i].Category == DetailedSettingView_Title)
                    {
                        SummaryItemListAll.RemoveAt(i);
                        i--;
                    }
                }
            }

            //For scanning mode, the difference of models is absorbed here, and the lack of individual setting value item is avoided
            List<object> removeList = new List<object>();
            // Removal is collected first and applied afterwards, because removing from a
            // collection while a foreach walks it throws InvalidOperationException.
            foreach (PropertyItemUnit unit in SummaryItemListAll)
            {
                if (unit.Category == InspectionSettingModeView_Title
                    || unit.ItemClassType == typeof(InspectionDefectAction)
                    || unit.ItemClassType == typeof(DecodeDefectAction))
                {
                    // Inspection and decode items are hidden when inspection is turned off
                    // system-wide or the job comes from a driver, drop utility or common template.
                    if (!Framework.SystemConfiguration.Current.IsInspectionEnable
                        || OptionKind == PrintOptionKind.Driver
                        || FavoriteType == JobTemplateType.PS_common
                        || FavoriteType == JobTemplateType.PDF_common
                        || OptionKind == PrintOptionKind.Driver
                        || OptionKind == PrintOptionKind.DropUtility)
                    {
                        removeList.Add(unit);
                    }
                }
                else if (unit.ItemClassType == typeof(InspectionPurgeAction)
                    || unit.ItemClassType == typeof(DecodePurgeAction))
                {
                    // DeviceInfo.Items must hold at least one entry; purge items appear only when
                    // the first device reports a connected purge unit.
                    if (!DeviceInfo.Items[0].IsPurgeConnected
                        || OptionKind == PrintOptionKind.Driver
                        || FavoriteType == JobTemplateType.PS_common
                        || FavoriteType == JobTemplateType.PDF_common
                        || OptionKind == PrintOptionKind.Driver
                        || OptionKind == PrintOptionKind.DropUtility)
                    {
                        removeList.Add(unit);
                    }
                }
                else if(unit.ItemClassType == typeof(VELDEVAN.JobProperty.Views.RealtimeAlignmentCorrectionMode)
                    || unit.ItemClassType == typeof(VELDEVAN.JobProperty.Views.RealtimeToneCorrectionMode)
                    || unit.ItemClassType == typeof(VELDEVAN.JobProperty.Views.RealtimeCorrectionExceptionSheetAction))
                {
                    if (FavoriteType == JobTemplateType.PS_common ||
                        FavoriteType == JobTemplateType.PDF_common ||
                        OptionKind == PrintOptionKind.Driver ||
                        OptionKind == PrintOptionKind.DropUtility)
                    {
                        removeList.Add(unit);
                    }
                    else
                    {
                        // Realtime correction items survive only when the job is not a common
                        // template or driver/drop job and the first device reports ISM connected.
                        if (!DeviceInfo.Items[0].IsISMConnected)
                            removeList.Add(unit);
                    }
                }
            }
            // Units are removed from the same list instance that may be shared through a static
            // property, so the removal affects later models too.
            foreach (PropertyItemUnit unit in removeList)
                SummaryItemListAll.Remove(unit);


            //For filtering / sorting, ListCollectionView is used instead of FilteredCollection<PropertyItemUnit>.
            if (SummaryItemListAll != null)
            {
                // The filtered wrapper is built only after the list has been trimmed, so hidden
                // units never reach the view.
                FilteredSummaryItemListAll = new FilteredCollection<PropertyItemUnit>(SummaryItemListAll);
                // The filter runs for each item each time ApplyFilter is called; IsDisplayTarget
                // is checked first so the filter type and keyword never bring back a hidden unit.
                FilteredSummaryItemListAll.FilterAction = (item, kwd) =>
                {
                    //Change target
                    if (!IsDisplayTarget(item))
                        return false;

                    //all
                    if (SummaryFilterType == "0")
                        { /* no filter */ }
                    //Changed
                    else if (SummaryFilterType == "1")
                    {
                        // Filter "1" keeps only items whose Changed flag is set.
                        if (!item.Changed)
                            return false;
                    }
                    //IsNotDefault
                    else if (SummaryFilterType == "2")
                    {
                        // Filter "2" keeps only items marked as differing from their defaults.
                        if (!item.IsNotDefault)
                            return false;
                    }

                    //Remove Fitting damaged by layout change
                    if(SummaryFilterType == "1" ||
                       SummaryFilterType == "2")
                    {
                        // With the Changed or not-default filter, a Fitting item is shown only
                        // under the layout that is currently selected: the N-up one when
                        // ImpositionTypeUI is 3 and the booklet one when it is 4.
                        if(item.ItemClassType == typeof(Fitting))
                        {
                            if (item.Category.Contains(LayoutNupView_Title))
                            {
                                // int.Parse throws if ImpositionTypeUI is not numeric; the default
                                // "5" matches neither 3 nor 4, so Fitting is hidden in both
                                // categories.
                                if (int.Parse(ImpositionTypeUI) != 3)
                                    return false;
                            }
                            else if (item.Category.Contains(LayoutBookletView_Title))
                            {
                                if (int.Parse(ImpositionTypeUI) != 4)
                                    return false;
                            }
                        }
                    }

                    //If the keyword is specified
                    if (!string.IsNullOrEmpty(kwd))
                    {
                        //Display name => display content equality comparison is not performed
                        if ((item.DisplayName != null && item.DisplayName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1)
                         || (item.DisplayContent != null && item.DisplayContent.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1))
                            return true;
                        else
                            return false;
                    }
                    //If the keyword is empty, display it unconditionally
                    else
                    {
                        // An empty keyword leaves only the display check and the filter type to
                        // decide.
                        return true;
                    }
                };

                //It is important to set this at the end (this event is also called when the radio mode is changed!)
                SummaryItems = new ListCollectionView(FilteredSummaryItemListAll);
                // Grouping by Category gives the summary its section headers; the view wraps the
                // filtered collection, so it reflects each filter run.
                SummaryItems.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
            }
        }

        public void DisposeSummary()
        {
            // Clearing the delegate releases the closure over this model; this throws if
            // InitializeSummary never built the filtered collection.
            FilteredSummaryItemListAll.FilterAction = null;
        }

        /// <summary>
        /// Determines whether the summary setting item changes and whether the item is the target for display.
        /// By referencing this value in each model, you can unify the judgment criteria for summary items.
        /// </summary>
        /// <param name="item">Summary item for which to judge the display state</param>
        /// <param name="type">Screen type (job information = 0, job list = 1, proof information = 2) *If never specify 0</param>
        public bool IsDisplayTarget(PropertyItemUnit item, uint type = 0)
        {
            // The instance passes its own option kind and data type, so models and static callers
            // judge visibility the same way.
            return IsDisplayTargetStatic(item, type, OptionKind, DataType);
        }

        /// <summary>
        /// Returns false for any item that must not be shown for the given screen type, job origin
        /// and input format; anything not ruled out is shown.
        /// </summary>
        public static bool IsDisplayTargetStatic(PropertyItemUnit item, uint type = 0, PrintOptionKind option = PrintOptionKind.Normal, COMM_INPUT_FILE dataType = COMM_INPUT_FILE.UNKNOWN)
        {
            // Job information, driver information
            if (item.ItemClassType == typeof(JobName))
            {
                // Do not output this setting value item to SFP unless it is at the time of slip printing
                if (type == 1 || type == 2    // During proof printing
                    || option == PrintOptionKind.Template     // During template editing
                    || option == PrintOptionKind.Driver       // During driver printing
                    || option == PrintOptionKind.DropUtility  // During drag & drop printing
                    )
                {
                    // Job names are shown only on the job information screen for normal or joint
                    // jobs.
                    return false;
                }
            }
            if (item.ItemClassType == typeof(JobId))
            {
                // Do not output this setting value item to SFP unless it is at the time of slip printing
                if (type == 1 || type == 2    // During proof printing
                    || option == PrintOptionKind.Template     // During template editing
                    || option == PrintOptionKind.Driver       // During driver printing
                    || option == PrintOptionKind.DropUtility  // During drag & drop printing
                    )
                {
                    return false;
                }
            }
            // Page count hides on the job list but still shows in proof information, unlike job
            // name and job id.
            if (item.ItemClassType == typeof(NumOfPages))
            {
                // Do not output this setting value item to SFP unless it is at the time of slip printing
                if (type == 1      // During job list operation
                    || option == PrintOptionKind.Template     // During template editing
                    || option == PrintOptionKind.Driver       // During driver printing
                    || option == PrintOptionKind.DropUtility  // During drag & drop printing
                    )
                {
                    return false;
                }
            }

            if (item.ItemClassType == typeof(Copies))
            {
                // Do not output at the time of slip printing
                if (type == 1)      // During job list operation
                {
                    return false;
                }
            }
            else if (item.ItemClassType == typeof(RIPAfterReceiving))
            {
                // RIP-after-receiving is shown only for templates, driver jobs and drop utility
                // jobs.
                if (option != PrintOptionKind.Template
                    && option != PrintOptionKind.Driver
                    && option != PrintOptionKind.DropUtility)
                {
                    // Displayed only when adding from driver or summary print
                    return false;
                }
            }
            else if (item.ItemClassType == typeof(RequireAuthentication))
            {
                if (option == PrintOptionKind.Driver
                    || option == PrintOptionKind.DropUtility)
                {
                    // Not displayed when registering with the driver
                    return false;
                }
            }
            else if (item.ItemClassType == typeof(UserName))
            {
                // User name and account are shown only for driver and drop utility jobs.
                if(option != PrintOptionKind.Driver
                    && option != PrintOptionKind.DropUtility)
                {
                    // Displayed only when adding from driver or summary print
                    return false;
                }
            }
            else if (item.ItemClassType == typeof(Account))
            {
                if(option != PrintOptionKind.Driver
                    && option != PrintOptionKind.DropUtility)
                {
                    // Displayed only when adding from driver or summary print
                    return false;
                }
            }

            //Selection of target data type to display
            if (item.ItemClassType == typeof(PclSyteRo) && (!Framework.SystemConfiguration.Current.Enable_PCL || type == 1 || type == 2))
            {
                // Not displayed if PCL settings are not enabled
                // Do not output during job list operation or slip printing
                return false;
            }

            // Outside templates, the PCL sytero is shown only when the input is PCL.
            if(item.ItemClassType == typeof(PclSyteRo) && (option != PrintOptionKind.Template && dataType != COMM_INPUT_FILE.PCL))
            {
                //Common job templates, +PCL file type only for UI display
                return false;
            }

            if(item.ItemClassType == typeof(PclCustomPaperSize) && 
                (!Framework.SystemConfiguration.Current.Enable_PCL || 
                type == 1 || 
                type == 2))
            {
                // Not displayed if PCL settings are not enabled
                // Do not output during job list operation or slip printing
                return false;
            }

            // The PCL custom paper size is shown only when editing a template, and only if the PCL
            // checks above pass.
            if(item.ItemClassType == typeof(PclCustomPaperSize) &&
                option != PrintOptionKind.Template)
            {
                //Display only in Template
                return false;
            }


            //UtilityDlg specific display restrictions
            if (item.ItemClassType == typeof(SpecialPagesView) && option == PrintOptionKind.DropUtility)
            {
                return false;
            }

            //Gradation compensation item (user specification setting item)
            if (item.ItemClassType == typeof(GradationCorrection))
            {
                if (option == PrintOptionKind.Driver
                    || option == PrintOptionKind.DropUtility)
                {
                    // Do not display when a job is sent from the driver
                    return false;
                }
            }
            //gloss control (user-specified setting item)
            if (item.ItemClassType == typeof(GlossControl))
            {
                if (option == PrintOptionKind.Driver
                    || option == PrintOptionKind.DropUtility)
                {
                    // Do not display when a job is sent from the driver
                    return false;
                }
            }


            //If you do not have a printer management department, it is not displayed because it is a setting that you should not see
            if (item.ItemClassType == typeof(ImpositionSettingsFile) ||
                item.ItemClassType == typeof(ImpositionAutoDuplex) ||
                item.ItemClassType == typeof(VELDEVAN.JobProperty.Views.NupNum) ||
                item.ItemClassType == typeof(VELDEVAN.JobProperty.Views.NupLayout) ||
                item.ItemClassType == typeof(Fitting) ||
                item.ItemClassType == typeof(VELDEVAN.JobProperty.Views.Binding) ||
                item.ItemClassType == typeof(BookletSubset) ||
                item.ItemClassType == typeof(BindingMargin) ||
                item.ItemClassType == typeof(PaperTrayForCovers) ||
                item.ItemClassType == typeof(BookletCoverPrintMode)              
                )
            {
                // Imposition and binding items are hidden on the job list and proof screens.
                if (type == 1 || type == 2)
                    return false;
            }
            //Special display of Imposition setting favorite settings
            if (item.ItemClassType == typeof(ImpositionSettingsFileFavorite) && type == 0)
            {
                return false;
            }

            //Creation information items related (setting value items created by HOST) *Special handling
            if (item.CategoryKey == "JobPropTree_DriverProperty_BasisGroupView"
                || item.CategoryKey == "JobPropTree_DriverProperty_DetailedSettingGroupView")
            {
                // Host-created basis and detailed items are hidden only on the proof information
                // screen.
                if (type == 2)
                {
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region IsDefault

        /// <summary>
        /// Sets the IsDefault property of the setting item summary unit.
        /// </summary>
        public void InitializeIsDefaultSummary()
        {
            // Initialize the root element of the unit display definition
            if (_unitRoot == null)
            {
                // The unit definition is read once and cached for both the default and overwrite
                // passes.
                var itemsReader = new ItemsReader();
                _unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            // Load each definition to find the displayed target
            foreach (XElement element in _unitRoot.Elements(XName.Get("Unit")))
            {
                // Every Unit element must have a Name attribute; without it this line throws
                // NullReferenceException.
                string name = element.Attribute(XName.Get("Name")).Value;

                // For each defined unit every summary item is scanned, so this runs in units times
                // items steps.
                foreach (var item in SummaryItemListAll)
                {
                    // Set when the unit equals
                    if (item.ItemClassType.Name == name)
                    {
                        bool defaltflg = true;

                        // If different from the default there is at least one, it becomes IsNotDefault.
                        foreach (XElement subelem in element.Elements(XName.Get("Item")))
                        {
                            // IsNotDefaultTarget defaulted to true
                            var att = subelem.Attribute(XName.Get("IsNotDefaultTarget"));
                            // A missing IsNotDefaultTarget counts as true; a value bool.Parse
                            // cannot read throws FormatException.
                            if (att == null || bool.Parse(att.Value))
                            {
                                // Not default, exit loop
                                if (!CheckPropertyIsDefault(ConvertName(subelem.Attribute(XName.Get("Mainkey")).Value)))
                                {
                                    // One non-default property is enough to flag the unit, so the
                                    // rest need no check.
                                    defaltflg = false;
                                    break;
                                }
                            }
                        }

                        // set as default value
                        item.IsNotDefault = !defaltflg;
                    }
                }
            }
        }
        #endregion

        #region Overwrite

        /// <summary>
        /// Set the Overwrite property of the setting item summary unit.
        /// </summary>
        public void InitializeOverwriteSummary()
        {
            // Initialize the root element of the unit display definition
            if (_unitRoot == null)
            {
                var itemsReader = new ItemsReader();
                _unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            // Load each definition to find the displayed target
            foreach (XElement element in _unitRoot.Elements(XName.Get("Unit")))
            {
                string name = element.Attribute(XName.Get("Name")).Value;

                foreach (var item in SummaryItemListAll)
                {
                    // Set when the unit equals
                    if (item.ItemClassType.Name == name)
                    {
                        // The overwrite mark is read from the property named by the unit name,
                        // with "OneBitTiff" removed, plus "PreIcon"; for example, a unit named
                        // "DuplexOneBitTiff" is read from "DuplexPreIcon".
                        item.Overwrite = (PreIconGet(ConvertName(name) + PREICON)) ? true : false;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the "OneBitTiff" part from a name.
        /// </summary>
        /// <returns> The name without "OneBitTiff" </returns>
        /// <param name="str"> The name to convert.</param>
        public string ConvertName(string str)
        {
            // Every occurrence is removed, case-sensitively, so "XOneBitTiffOneBitTiff" becomes
            // "X"; a null str throws.
            string targetstr = "OneBitTiff";
            if (str.IndexOf(targetstr) != -1)
            {
                str = str.Replace(targetstr, "");
            }
            return str;
        }

        #endregion
        #endregion
    }
}
