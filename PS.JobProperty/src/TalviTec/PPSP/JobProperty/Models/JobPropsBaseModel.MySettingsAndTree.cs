/*
 * Fills the pending-change dictionary _modifiedDict with booklet settings, builds the static
 * MySettings view collections, sets up tree and summary defaults, and runs the service calls that
 * remove sheet break pages, reset thumbnail page order and send special pages for a job. The
 * asynchronous methods report through a completion callback instead of a return value, and their
 * early exits and service failures also end in that callback, so a caller chains steps by starting
 * the next one from the previous callback. The MySettings methods share static state:
 * SetMySettings and SetMySettingsEachUser replace ViewContents, ViewTitles and
 * ViewContentsReadOnly, and AddViewContents then appends to them. Both builders can fall back to
 * DefaultSettings, which InitializeMySettings loads.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Constraints;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Printer.Constraints.Checkers;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Foundation.Semantics;
using TalviTec.PPSP.JobProperty.Common;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.MySettings.Models;
using TalviTec.PPSP.JobProperty.SpecialPage;
using TalviTec.PPSP.JobProperty.decorator;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.JobProperty.Properties;
using System.ComponentModel;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// Model base class.It is composed of GUI, lambda, etc., and is divided by nature.
    /// </summary>
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        #region Book Creation

        /// <summary>
        /// Book creation
        /// </summary>
        /// <param name="completed"></param>
        protected virtual void SetBookletProperties(Action<bool> completed)
        {
            // Copied into locals before the asynchronous request, so the callback writes the
            // fascicle values as they were when the request was made, not as they are when the
            // reply arrives.
            var fascicleMode = FascicleMode;
            var numberOfFascicle = NumberOfFascicle;
            // All further work happens in this callback, after the job service returns its
            // imposition defaults.
            ServiceLocator.Job.GetImpositionDefaultJobProps(
                (result, dict) =>
            {
                // On failure nothing is written to _modifiedDict and the caller gets false.
                if (result != ServiceResult.Success)
                {
                    Logger.Error("GetImpositionDefaultJobProps failed.");
                    completed(false);
                    return;
                }
                if (dict.Length > 0)
                {
                    // Each default is recorded only when it differs from the current value that
                    // Get returns for the same key, so defaults already in effect do not appear as
                    // modifications. Values of any type other than string, double, int, uint or
                    // bool are skipped.
                    foreach (var p in dict.item)
                    {
                        if (p.val is string)
                        {
                            if ((string)p.val != Get<string>(p.key))
                            {
                                this._modifiedDict.Set<string>(p.key, (string)p.val);
                            }
                        }
                        else if (p.val is double)
                        {
                            // Doubles are compared with exact equality, so any difference at all
                            // counts as a change.
                            if ((double)p.val != Get<double>(p.key))
                            {
                                this._modifiedDict.Set<double>(p.key, (double)p.val);
                            }
                        }
                        else if (p.val is int)
                        {
                            if ((int)p.val != Get<int>(p.key))
                            {
                                this._modifiedDict.Set<int>(p.key, (int)p.val);
                            }
                        }
                        else if (p.val is uint)
                        {
                            if ((uint)p.val != Get<uint>(p.key))
                            {
                                this._modifiedDict.Set<uint>(p.key, (uint)p.val);
                            }
                        }
                        else if (p.val is bool)
                        {
                            if ((bool)p.val != Get<bool>(p.key))
                            {
                                this._modifiedDict.Set<bool>(p.key, (bool)p.val);
                            }
                        }
                    }
                }

                // These booklet keys are written after the defaults loop, so they override a
                // default with the same key; for example, Duplex ends up 0 and BookBind "1"
                // whatever the service returned.
                this._modifiedDict.Set<string>("BookBind", "1");
                this._modifiedDict.Set<string>("BindOrientation", BindingUI);
                this._modifiedDict.Set<string>("BindTemplate", "0");
                this._modifiedDict.Set<int>("Duplex", 0);
                this._modifiedDict.Set<bool>("EvenRotate", false);

                // Fascicle mode and number begin
                this._modifiedDict.Set<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode", fascicleMode);
                this._modifiedDict.Set<int>("NumberOfFascicle", numberOfFascicle);
                // Fascicle mode and number end

                this._modifiedDict.Set<int>("BackMargin", MarginUI);
                // The finished size is marked as the Indeterminate media size with an empty name;
                // its dimensions are computed further down from the sheet size.
                this._modifiedDict.Set<string>("FinishFixedForm", ((int)CommonInfoEnum.COMM_MEDIA_SIZE.Indeterminate).ToString());
                this._modifiedDict.Set<string>("FinishedSizeName", "");

                // Fails the operation when no paper size is selected, because the sheet dimensions
                // below come from this item.
                if (SelectedPaperSizeItem == null)
                {
                    Logger.Error("SelectedPaperSizeItem is null");
                    completed(false);
                    return;
                }

                // Width and height start at 0, and one of the branches below fills both; the
                // Indeterminate check after those branches can still replace them.
                uint paperWidth = 0;
                uint paperHeight = 0;
                // For the Auto selection the sheet size comes from the original paper setting
                // (OrgPaperSize values) rather than from the selected item.
                if (SelectedPaperSizeItem.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.Auto)//fix for OFTC2 mantis2300
                {
                    //85506: On printer with all japanese local named tray papers loaded up 
                    // button of 'Other size' uses hard coded english string causing a mismatch
                    // Begin
                    if (OrgPaperSizeType == (int)(CommonInfoEnum.COMM_MEDIA_SIZE.Indeterminate))
                    {
                        // An original size of Indeterminate uses the original width and length as
                        // the sheet size.
                        this._modifiedDict.Set<string>("FixedForm", ((int)CommonInfoEnum.COMM_MEDIA_SIZE.Indeterminate).ToString());
                        paperWidth = (UInt32)(OrgPaperSizeWidth);
                        paperHeight = (UInt32)(OrgPaperSizeLength);
                    }
                    else
                    {
                        bool paperIsSupported = false;
                        // Looks up the original size type among the enabled paper sizes and takes
                        // that entry's standard width and height. The loop does not stop at a
                        // match, so if several entries share the value, the last one wins.
                        foreach(var paper in PaperSizeInfo.Current.EnabledPaperSizes)
                        {
                            if ( (int)paper.PaperSizeValue == OrgPaperSizeType)
                            {
                                this._modifiedDict.Set<string>("FixedForm", ((int)paper.PaperSizeValue).ToString());
                                paperWidth = paper.nPaperSizeWidth;
                                paperHeight = paper.nPaperSizeHeight;
                                paperIsSupported = true;
                            }
                        }
                        // A type that is not among the enabled sizes falls back to Indeterminate
                        // with the original dimensions, the same as the branch above.
                        if ( !paperIsSupported)
                        {
                            this._modifiedDict.Set<string>("FixedForm", ((int)(CommonInfoEnum.COMM_MEDIA_SIZE.Indeterminate)).ToString());
                            paperWidth = (UInt32)(OrgPaperSizeWidth);
                            paperHeight = (UInt32)(OrgPaperSizeLength);
                        }
                    }
                    //End
                    this._modifiedDict.Set<string>("SheetSizeName", "");
                }
                else//change for OFTC2 mantis2300
                {//change for OFTC2 mantis2300 begin
                    // For a concrete selection the item's own dimensions are taken first.
                    paperWidth = SelectedPaperSizeItem.nPaperSizeWidth;
                    paperHeight = SelectedPaperSizeItem.nPaperSizeHeight;
                    if (SelectedPaperSizeItem.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.Indeterminate)
                    {
                        this._modifiedDict.Set<string>("FixedForm", ((int)CommonInfoEnum.COMM_MEDIA_SIZE.Indeterminate).ToString());
                        // An Indeterminate item whose name equals the Indeterminate enum's string
                        // gets no sheet name and takes the ChgPrintPaperSize width and length. An
                        // Indeterminate item with any other name keeps its own dimensions and
                        // stores its name as SheetSizeName.
                        if (SelectedPaperSizeItem.PaperSizeName == CommonInfoEnum.COMM_MEDIA_SIZE.Indeterminate.GetString())
                        {
                            this._modifiedDict.Set<string>("SheetSizeName", "");
                            paperWidth = (uint)(ChgPrintPaperSizeWidth);
                            paperHeight = (uint)(ChgPrintPaperSizeLength);
                        }
                        else
                        {
                            this._modifiedDict.Set<string>("SheetSizeName", SelectedPaperSizeItem.PaperSizeName);
                        }
                    }
                    else
                    {
                        // Standard sizes are stored by their enum value as a string and need no
                        // sheet name.
                        this._modifiedDict.Set<string>("FixedForm", ((int)SelectedPaperSizeItem.PaperSizeValue).ToString());
                        this._modifiedDict.Set<string>("SheetSizeName", "");
                    }
                }//change for OFTC2 mantis2300 end
                // Mantis43469 Mantis43532 start
                if (ChgPrintPaperSizeName == ((int)CommonInfoEnum.COMM_MEDIA_SIZE.Indeterminate).ToString() || ChgPrintPaperSizeName == "")
                {
                    // Runs after all the branches above. When the changed paper size has an empty
                    // name or the Indeterminate value as its name, and its type is Indeterminate,
                    // the ChgPrintPaperSize dimensions replace whatever width and height were
                    // chosen, on the Auto and standard-size paths too.
                    if (ChgPrintPaperSizeType == (int)CommonInfoEnum.COMM_MEDIA_SIZE.Indeterminate)
                    {
                        paperWidth = (uint)(ChgPrintPaperSizeWidth);
                        paperHeight = (uint)(ChgPrintPaperSizeLength);
                    }
                }
                // Mantis43469 Mantis43532 end
                this._modifiedDict.Set<uint>("SheetSizeHeight", paperHeight);
                this._modifiedDict.Set<uint>("SheetSizeWidth", paperWidth);
                // Sheet direction and finish sheet direction are both set to short edge.
                this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.ShortEdge);
                this._modifiedDict.Set<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.ShortEdge);

                // MANTIS9618 2014-01-07 start
                if (paperHeight > paperWidth)
                {
                    // The finished page is half the sheet: the longer side is halved and the
                    // shorter side becomes the finished height. Example: a sheet of 210 wide by
                    // 297 high gives finished height 210 and width 148 (297 / 2 in unsigned
                    // integer division, remainder dropped). A sheet of 420 by 297 takes the else
                    // branch and gives height 297 and width 210.
                    this._modifiedDict.Set<uint>("FinishedSizeHeight", paperWidth);
                    this._modifiedDict.Set<uint>("FinishedSizeWidth", paperHeight / 2);
                    this._modifiedDict.Set<CommonInfoEnum.COMM_ROTATE>("RotationAngle", CommonInfoEnum.COMM_ROTATE.None);
                }
                else
                {
                    this._modifiedDict.Set<uint>("FinishedSizeHeight", paperHeight);
                    this._modifiedDict.Set<uint>("FinishedSizeWidth", paperWidth / 2);
                }
                // MANTIS9618 2014-01-07 end
                uint Finishdir = (uint)uint.Parse(FinishSheetDirectionUI);

                // FinishSheetDirectionUI is parsed as an unsigned number. Only 0 and 1 are
                // accepted, and any larger value fails the operation.
                if (Finishdir > 1)
                {
                    Logger.Error("FinishSheetDirectionUI is out of range.");
                    completed(false);
                    return;
                }

                // A finish direction of 1 rotates 90 degrees clockwise and 0 means no rotation;
                // this write replaces the RotationAngle set in the portrait branch above.
                if (Finishdir == 1)
                {
                    this._modifiedDict.Set<CommonInfoEnum.COMM_ROTATE>("RotationAngle", CommonInfoEnum.COMM_ROTATE.CW90);
                }
                else
                {
                    this._modifiedDict.Set<CommonInfoEnum.COMM_ROTATE>("RotationAngle", CommonInfoEnum.COMM_ROTATE.None);
                }

                this._modifiedDict.Set<bool>("Fitting", FittingUI);
                // Success is reported only after all keys have been written, so the caller can
                // read the complete booklet settings from _modifiedDict.
                completed(true);
            });
        }
        #endregion

        #region MySettings

        /// <summary>
        /// Static, so the selected tree item is shared by all model instances; SetDefaultTree fills
        /// it only while it is still null.
        /// </summary>
        public static string SelectedTreeItem
        {
            get
            {
                return _selectedTreeItem;
            }
            set
            {
                _selectedTreeItem = value;
            }
        }

        /// <summary>
        /// Rebuilds the three static view collections from a comma-separated list of item class
        /// names. The list is the product's MySettings value when it differs from DEFAULT_VALUE,
        /// and DefaultSettings otherwise. Each name is added twice: once to the editable
        /// collections and once to the read-only one.
        /// </summary>
        public static void SetMySettings()
        {
            // Fresh collections drop the items of any earlier call, so repeated calls do not
            // duplicate entries.
            ViewContents = new ObservableCollection<FrameworkElement>();
            ViewTitles = new ObservableCollection<PropertyListItem>();
            ViewContentsReadOnly = new ObservableCollection<FrameworkElement>();

            if (AppSettings.Product.MySettings != DEFAULT_VALUE)
            {
                string[] list = AppSettings.Product.MySettings.Split(',');

                // Split returns at least one element even for an empty string; AddViewContents
                // ignores the empty or whitespace names this produces.
                if (list.Length > 0)
                {
                    foreach (string title in list)
                    {
                        AddViewContents(title, false);
                        AddViewContents(title, true);
                    }
                }
            }
            else
            {
                // Relies on DefaultSettings having been loaded by InitializeMySettings.
                string[] list = DefaultSettings.Split(',');

                if (list.Length > 0)
                {
                    foreach (string title in list)
                    {
                        AddViewContents(title, false);
                        AddViewContents(title, true);
                    }
                }
            }
        }

        public static void InitializeMySettings(Action<bool> completed)
        {
            // DefaultSettings changes only when the reply contains MySettings. A successful reply
            // without that key still reports true and leaves the previous value.
            ServiceLocator.Job.GetDefaultMySettings((res, props) =>
            {
                if (res == ServiceResult.Success)
                {
                    if (props.Contains("MySettings"))
                    {
                        DefaultSettings = props.Get<string>("MySettings");
                    }

                    completed(true);
                }
                else
                {
                    Logger.Error("InitializeMySettings faild.");
                    completed(false);
                }
                return;
            });
        }

        /// <summary>
        /// Desired MySettings set without connecting to MDS
        /// </summary>
        /// <param name="props"></param>
        public static void InitializeMySettings(PropDict props)
        {
            // Same as the asynchronous overload, but it takes the properties directly; a missing
            // key leaves DefaultSettings unchanged.
            if (props.Contains("MySettings"))
            {
                DefaultSettings = props.Get<string>("MySettings");
            }
        }

        public static void SetMySettingsEachUser()
        {
            // With no logged-on user the method returns before touching the collections, so the
            // current view contents stay in place.
            if (string.IsNullOrEmpty((SystemState.LogonState.CurrentUserName)))
            {
                return;
            }
            // The collections are replaced before the request is sent, so they stay empty until
            // the reply arrives and the callback fills them.
            ViewTitles = new ObservableCollection<PropertyListItem>();
            ViewContents = new ObservableCollection<FrameworkElement>();
            ViewContentsReadOnly = new ObservableCollection<FrameworkElement>();

            PropDict dict = new PropDict();
            dict.Set<uint>("LogonLevel", (uint)(SystemState.LogonState.CurrentLevel));
            dict.Set<string>("LogonUser", SystemState.LogonState.CurrentUserName);

            ServiceLocator.General.GetUserInfo(dict, (res, ret) =>
            {
                // Here res holds the returned properties and ret the result code. The list starts
                // as DefaultSettings and is replaced only when the request succeeded and both
                // MySettingsInfo and its MySettings key are present.
                string settins = DefaultSettings;
                if (ret == ServiceResult.Success && res.Contains("MySettingsInfo"))
                {
                    PropDict mySettings = res.Get<PropDict>("MySettingsInfo");
                    if (mySettings.Contains("MySettings"))
                    {
                        settins = mySettings.Get<string>("MySettings");
                    }
                }

                string[] list = settins.Split(',');

                if (list.Length > 0)
                {
                    foreach (string title in list)
                    {
                        AddViewContents(title, false);
                        AddViewContents(title, true);
                    }
                }
            });
        }

        /// <summary>
        /// Creates the control named HEADER_PATH plus the title and appends it to the editable or
        /// the read-only collection. Nothing is added for a blank title, for a control that cannot
        /// be created, or for a title with no matching entry in StaticSummaryItemListAll.
        /// </summary>
        public static void AddViewContents(string title, bool isTargetReadOnly = false)
        {
            if (!string.IsNullOrWhiteSpace(title))
            {
                // A created object that is not a FrameworkElement becomes null through the as cast
                // and is dropped.
                FrameworkElement item = ObjectExproler.CreateObject(HEADER_PATH + title) as FrameworkElement;

                if (item == null)
                {
                    return;
                }

                item.Margin = new Thickness(5, 15, 5, 15);
                item.HorizontalAlignment = HorizontalAlignment.Left;

                // Width is 750 on touchscreens and 600 otherwise, unless the inner
                // PropertyItemUnit has a positive MinWidth, which replaces it below.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touchscreen)
                {
                    item.Width = 750;
                }
                else
                {
                    item.Width = 600;
                }

                var displayName = "";

                // Matched by the simple type name of the item class with a case-sensitive
                // comparison. When nothing matches, the created control is discarded before it
                // reaches any collection.
                var IF = StaticSummaryItemListAll.FirstOrDefault(item2 => item2.ItemClassType.Name == title);
                if (IF == null)
                {
                    return;
                }
                else
                {
                    displayName = IF.DisplayName;
                }

                if (item is UserControl)
                {
                    // Width and label can be adjusted only for a UserControl whose Content is a
                    // PropertyItemUnit.
                    PropertyItemUnit propItem = (item as UserControl).Content as PropertyItemUnit;
                    if (propItem != null)
                    {
                        if (propItem.MinWidth > 0)
                        {
                            item.Width = propItem.MinWidth;
                        }

                        // For the listed front and back special toner items, the front or back
                        // view title in parentheses is appended to the control's label and to the
                        // display name used in ViewTitles. Example: display name D becomes "D
                        // (front title)".
                        if (title == "SpTonerPatternFront" || title == "ImpositionSpTonerPatternFront" || title == "SpTonerPlateReplaceFront" || title == "SpTonerColorReplaceFront" || title == "SpTonerSpecifyColorFront" || title == "SpTonerDensityLevelFront")
                        {
                            string extraLabel = string.Format(" ({0})", JobPropertyStrings.SpecialTonerFrontView_Title);
                            propItem.AddExtraLabel(extraLabel);
                            displayName += extraLabel;
                        }
                        else if (title == "SpTonerPatternBack" || title == "ImpositionSpTonerPatternBack" || title == "SpTonerPlateReplaceBack" || title == "SpTonerColorReplaceBack" || title == "SpTonerSpecifyColorBack" || title == "SpTonerDensityLevelBack")
                        {
                            string extraLabel = string.Format(" ({0})", JobPropertyStrings.SpecialTonerBehindView_Title);
                            propItem.AddExtraLabel(extraLabel);
                            displayName += extraLabel;
                        }
                    }
                }

                // The read-only copy gets no ViewTitles entry, so each ViewTitles entry pairs with
                // the ViewContents item added alongside it.
                if (isTargetReadOnly)
                {
                    ViewContentsReadOnly.Add(item);
                }
                else
                {
                    ViewContents.Add(item);

                    ViewTitles.Add(new PropertyListItem(displayName, item.GetType(), null));
                }
            }
        }

        /// <summary>
        /// Reads the JobPropTree_JobProperty element from the items settings for the first device's
        /// engine type. It resets AdvancedTreeInfo to one false entry per ItemGroup KeyName and
        /// takes the group marked IsDefault="true" (in any letter case) as DefaultTreeItem; if
        /// several groups are marked, the last one wins.
        /// </summary>
        public void SetDefaultTree()
        {
            // Requires the current application to implement IItemsSettingsManager and DeviceInfo
            // to hold at least one item.
            var source = (Application.Current as IItemsSettingsManager).ItemsSettingsDict.Get(DeviceInfo.Items[0].StringEngineType);
            // Pass in a dummy object to establish which control you're interested in. This is a bit nicer than using a type:
            if (source != null)
            {
                AdvancedTreeInfo = new PropDict();
                var items = source.GetElement(new TreeSelector(), "JobPropTree_JobProperty");
                foreach (var panel in items.Elements("ItemGroup"))
                {
                    var attr = panel.Attribute("KeyName");
                    AdvancedTreeInfo.Add<bool>(attr.Value, false);
                    if (panel.Attribute("IsDefault") != null && string.Compare(panel.Attribute("IsDefault").Value, "true", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        DefaultTreeItem = attr.Value;
                    }
                }
            }

            // Only an unset selection is replaced, so a value already held in the static
            // SelectedTreeItem is kept. When the settings source is missing, DefaultTreeItem keeps
            // its earlier value.
            if (SelectedTreeItem == null)
            {
                SelectedTreeItem = DefaultTreeItem;
            }
        }

        /// <summary>
        /// Fills SummaryColumnInfo from the application defaults. SummaryColumnSetting is a
        /// comma-separated list whose first two entries count as on when they are "1"; for example,
        /// "1,0" enables ModifiedEnabled and disables IsNotDefaultEnabled.
        /// </summary>
        public void SetDefaultSummary()
        {
            var defaultVal = AppSettings.Current.GetDefaultValueString("SummaryColumnSetting").Split(',');
            SummaryColumnInfo.Add<bool>("ModifiedEnabled", defaultVal[0] == "1");
            SummaryColumnInfo.Add<bool>("IsNotDefaultEnabled", defaultVal[1] == "1");
            SummaryColumnInfo.Add<string>("SummaryFilterType", AppSettings.Current.GetDefaultValueString("SummaryFilterType"));
            SummaryColumnInfo.Add<bool>("JobPropMemoryPreState",AppSettings.Current.GetDefaultValueBool("JobPropMemoryPreState"));
            SummaryColumnInfo.Add<string>("JobPropFirstTab", AppSettings.Current.GetDefaultValueString("JobPropFirstTab"));
            // The configured first tab is applied only when JobPropMemoryPreState is false.
            if (!SummaryColumnInfo.Get<bool>("JobPropMemoryPreState"))
            {
                ChangeFirstTab(SummaryColumnInfo.Get<string>("JobPropFirstTab"));
            }
            SummaryFilterType = SummaryColumnInfo.Get<string>("SummaryFilterType");
        }

        /// <summary>
        /// Loads per-user UI state. Expander info, advanced tree info and summary column info each
        /// replace the current value only when present in the reply. On continuous-sheet devices
        /// the request is skipped and success is reported at once.
        /// </summary>
        public void LoadUserInfo(Action<bool> callback)
        {
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                callback(true);
                return;
            }
            PropDict dict = new PropDict();
            dict.Add("LogonLevel", (uint)(SystemState.LogonState.CurrentLevel));
            dict.Add("LogonUser", SystemState.LogonState.CurrentUserName);

            // Here res is the returned dictionary. Whatever the result code, keys absent from it
            // leave the current values, and the caller is told true.
            ServiceLocator.General.GetUserInfo(dict, (res, ret) =>
            {
                if (res.Contains("JobPropsExpanderInfo"))
                    JobPropsExpanderInfo = res.Get<PropDict>("JobPropsExpanderInfo");
                if (res.Contains("AdvancedTreeInfo"))
                    AdvancedTreeInfo = res.Get<PropDict>("AdvancedTreeInfo");
                if (res.Contains("SummaryColumnInfo"))
                {
                    SummaryColumnInfo = res.Get<PropDict>("SummaryColumnInfo");
                    bool preState = false;
                    if (SummaryColumnInfo.Contains("JobPropMemoryPreState"))
                    {
                        preState = SummaryColumnInfo.Get<bool>("JobPropMemoryPreState");
                    }
                    if (SummaryColumnInfo.Contains("JobPropFirstTab"))
                    {
                        // The saved first tab is applied when JobPropMemoryPreState is off, or
                        // when it is on but no previously selected indexes exist. Example: a true
                        // preState with two saved indexes keeps that selection and skips
                        // ChangeFirstTab.
                        if (!preState || preSelectedIndexes.Count() == 0)
                        {
                            ChangeFirstTab(SummaryColumnInfo.Get<string>("JobPropFirstTab"));
                        }
                    }
                    if (SummaryColumnInfo.Contains("SummaryFilterType"))
                        SummaryFilterType = SummaryColumnInfo.Get<string>("SummaryFilterType");

                }
                else
                {
                    // Without saved summary info, the application defaults are used instead.
                    SetDefaultSummary();
                }
                callback(true);
            });
        }
        #endregion

        #region Delete Print

        /// <summary>
        /// Delete print
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="completed"></param>
        protected void RemoveBreakPage(uint jobId, Action<bool> completed)
        {
            // Sheet break pages are handled only when ImpositionTypeUI is among the pending
            // changes with a value other than 2, and only when MemberId is 0. Every other case
            // succeeds without a service call.
            if (_modifiedDict.Contains("ImpositionTypeUI") && int.Parse(ImpositionTypeUI) != 2)
            {
                if (MemberId == 0)
                {
                    ServiceLocator.Job.GetHaveSheetBreakPage(jobId, (res3, dict) =>
                    {
                        if (res3 != ServiceResult.Success)
                        {
                            Logger.Error("GetHaveSheetBreakPage is failed. id:{0}", jobId);
                            completed(false);
                            return;
                        }
                        // A job with no sheet break pages has nothing to remove.
                        var HaveSheetBreakPage = dict.Get<bool>("HaveSheetBreakPage");
                        if (!HaveSheetBreakPage)
                        {
                            completed(true);
                        }
                        else
                        {
                            // The removal request carries the job id with HaveSheetBreakPage set
                            // to false and is sent with this client's unique id.
                            PropDict removePageBreaksProps = new PropDict();
                            removePageBreaksProps.Add<uint>("JobID", jobId);
                            removePageBreaksProps.Add<bool>("HaveSheetBreakPage", false);
                            ServiceLocator.Job.RemoveSheetBreakPage(SystemConfiguration.Current.ClientUniqueID, removePageBreaksProps, res4 =>
                            {
                                if (res4 != ServiceResult.Success)
                                {
                                    Logger.Error("RemoveSheetBreakPage is failed. id:{0}", jobId);
                                    completed(false);
                                }
                                else
                                {
                                    completed(true);
                                }
                            });
                        }
                    });
                }
                else
                {
                    completed(true);
                }
            }
            else
            {
                completed(true);
            }
        }
        #endregion
        #region Thumbnail
        /// <summary>
        /// Check thumbnail information
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="alreadyCheck"></param>
        /// <param name="completed"></param>
        protected void CheckThumnailInfo(uint jobId, bool alreadyCheck, Action<bool, bool> completed)
        {
            // Thumbnail info is checked only when LogicalPageRange or its mode is among the
            // pending changes. Otherwise the result is (true, false): proceed, and no thumbnail
            // info.
            if (!_modifiedDict.Contains("LogicalPageRangeMode") && !_modifiedDict.Contains("LogicalPageRange"))
            {
                completed(true, false);
                return;
            }

            // Set before the service call, so isUpdatePageOrder stays set even when the request
            // fails or the user cancels.
            isUpdatePageOrder = true;

            ServiceLocator.Job.GetHaveThumbnailInfo(jobId, (res, dict) =>
            {
                if (res != ServiceResult.Success)
                {
                    Logger.Error("GetHaveThumbnailInfo is failed. id:{0}", jobId);
                    completed(false, false);
                    return;
                }
                // The second callback value tells whether thumbnail info exists; it is true on
                // every path past this check.
                var haveThumnailInfo = dict.Get<bool>("HaveThumbnailInfo");
                if (!haveThumnailInfo)
                {
                    completed(true, false);
                    return;
                }

                // When the caller says the job was already checked, the warning is not shown
                // again.
                if (alreadyCheck)
                {
                    completed(true, true);
                    return;
                }

                // OK continues with (true, true). Any other answer returns (false, true), which
                // stops the change but still reports that thumbnail info exists.
                AsyncMessage.ShowWarningMessage((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.OK)
                    {
                        completed(true, true);
                        return;
                    }
                    completed(false, true);
                }, 12, 8, "jobProps_setJobProps_DeleteThumnailInfo");
            });

        }

        /// <summary>
        /// Check thumbnail information 2
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="alreadyCheck"></param>
        /// <param name="completed"></param>
        protected void CheckThumnailInfoMulti(uint jobId, bool alreadyChecked, bool isSkip, bool unShowAsk, Action<bool, bool, bool, bool> completed)
        {
            // Multi-job variant. The callback receives (proceed, hasThumbnailInfo, isSkip,
            // unShowAsk), and the incoming isSkip and unShowAsk pass through except where the
            // user's answer sets them. Unlike CheckThumnailInfo, it leaves isUpdatePageOrder
            // untouched.
            if (!_modifiedDict.Contains("LogicalPageRangeMode") && !_modifiedDict.Contains("LogicalPageRange"))
            {
                completed(true, false, false, unShowAsk);
                return;
            }

            ServiceLocator.Job.GetHaveThumbnailInfo(jobId, (res, dict) =>
            {
                if (res != ServiceResult.Success)
                {
                    Logger.Error("GetHaveThumbnailInfo is failed. id:{0}", jobId);
                    completed(false, false, false, unShowAsk);
                    return;
                }
                var haveThumnailInfo = dict.Get<bool>("HaveThumbnailInfo");
                if (!haveThumnailInfo)
                {
                    // With no thumbnail info, the incoming isSkip value passes through unchanged.
                    completed(true, false, isSkip, unShowAsk);
                    return;
                }

                // No prompt is shown when unShowAsk is set or the job was already checked.
                if (unShowAsk || alreadyChecked)
                {
                    completed(true, true, isSkip, unShowAsk);
                    return;
                }

                // A member job gets a plain warning that names the job id. OK returns unShowAsk as
                // true, and any other answer stops and keeps the incoming unShowAsk.
                if (MemberId != 0)
                {
                    AsyncMessage.ShowWarningMessage((sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            completed(true, true, false, true);
                        }
                        else
                        {
                            completed(false, true, false, unShowAsk);
                        }
                    }, 12, 8, "jobProps_setJobProps_DeleteThumnailInfo_multi", jobId);
                }
                else
                {
                    // The main job gets a warning with a skip choice and a check option, and the
                    // option's sameway state is returned as unShowAsk. OK proceeds with isSkip
                    // false, SkipOK proceeds with isSkip true, and any other answer stops with the
                    // incoming unShowAsk.
                    AsyncMessage.ShowWarningMessageWithCustomOptionLong((sender, e) =>
                    {
                        bool sameway = e.sameway;
                        var result = e.result;
                        if (result == AsyncMessageResult.OK)
                        {
                            completed(true, true, false, sameway);
                            return;

                        }
                        else if (result == AsyncMessageResult.SkipOK)
                        {
                            completed(true, true, true, sameway);
                            return;
                        }

                        completed(false, true, false, unShowAsk);

                    }, "jobProps_setJobProps_DeleteThumnailInfo_multi", "jobProps_setJobProps_DeleteRun_multi_check", jobId);
                }
            });

        }

        /// <summary>
        /// Delete thumbnail information
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="completed"></param>
        protected void RemoveThumnailInfo(uint jobId, Action<bool> completed, bool haveThumnail = true)
        {
            // With haveThumnail false there is no page order to reset, and the call succeeds
            // without a service request.
            if (!haveThumnail)
            {
                completed(true);
                return;
            }
            // Build jobs and member jobs are sent as user jobs, and the page order is reset with
            // an empty PropArray.
            var IsUserJob = (OptionKind == PrintOptionKind.BuildJob || OptionKind == PrintOptionKind.MemberJob);
            ServiceLocator.Job.ResetPageOrder(SystemConfiguration.Current.ClientUniqueID, jobId, IsUserJob, new PropArray(), res2 =>
            {
                if (res2 != ServiceResult.Success)
                {
                    Logger.Error("ResetPageOrder is failed. id:{0}", jobId);
                    completed(false);
                    return;
                }
                completed(true);
            });


        }

        #endregion
        #region scspages

        /// <summary>
        /// Sends special-page properties for job id and member memId, but first checks whether
        /// anything changed; when nothing did, it reports success without a service call.
        /// </summary>
        protected void SetSpecialPages(uint id, uint memId, PropArray arry, Action<bool> completed)
        {
            //↓ Design check: whether a change exists, start
            if (OptionKind == PrintOptionKind.MultiSelection)
            {
                // In multi-selection mode, the SpecialPagesViewPreIcon value alone decides whether
                // anything is sent.
                if (!SpecialPagesViewPreIcon)
                {
                    completed(true);
                    return;
                }
            }
            else
            {
                if (arry.Length == 0)
                {
                    // An empty array is skipped unless ExceptionPage was on originally and is off
                    // in the pending changes. That one case still reaches the service with no
                    // pages.
                    if (!_originalDict.Get<bool>("ExceptionPage") || _modifiedDict.Get<bool>("ExceptionPage"))
                    {
                        completed(true);
                        return;
                    }
                }
            }
            //↑ Design check: whether a change exists, end

            ServiceLocator.Job.SetSpecialPagesProps(id, memId, arry, res4 =>
            {
                if (res4 == ServiceResult.Success)
                {
                    Logger.Info("SetSpecialPagesProps succeeded: id={0} memId={1}", id, memId);
                    completed(true);
                }
                else
                {
                    Logger.Error("SetSpecialPagesProps failed: id={0} memId={1}", id, memId);
                    // The error message names only the job when memId is 0, and both ids
                    // otherwise. completed(false) runs only from the message callback.
                    if (memId == 0)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            completed(false);
                        }, "jobProps_setJobProps_failed", id);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            completed(false);
                        }, "jobProps_setMemberJobProps_failed", id, memId);
                    }
                }
            });
        }

        #endregion
    }
}
