/*
 * Exposes the job model's scheduling, security, notification, warning, cover page, LCDS, AFPDS and
 * read-only information values to WPF bindings for the job properties dialog. Most properties pass
 * reads and writes straight through to Model; the ones that differ convert between UI forms and
 * stored forms (local and UTC times, strings and unsigned numbers, thousandths and decimals, ints
 * and tray enums). Enable flags follow one pattern: a false unit flag from the shared view model
 * forces false, and otherwise the matching model switch or mode decides. Visibility properties
 * pick controls from the auto start type, the data type, the option kind, the theme or the first
 * device entry. Tooltips are built lazily once and bound back to their name properties, and a
 * command keeps tag selection within a limit passed in from the view.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Job.Models;
using System.Windows.Interactivity;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Device;
using TalviTec.PPSP.Framework.Logging;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Properties.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Models.CoverTray;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// JobProperty Dialog ViewModel class.
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region visibility/isAvailable plan then model.

        /// <summary>
        /// The DependentProperty attributes name the values this getter reads. When the automatic
        /// job start unit is off, false is returned whatever the model's AutoJobStart flag holds,
        /// so the scheduling controls stay disabled.
        /// </summary>
        [DependentProperty("IsAutoJobStartUnitEnabled")]
        [DependentProperty("AutoJobStart")]
        // Automatic Job Start area
        public bool IsAutoJobStartEnable
        {
            get
            {
                if (!IsAutoJobStartUnitEnabled)
                {
                    return false;
                }
                
                return Model.AutoJobStart;
            }
        }

        public string AutoJobStartType
        {
            get { return Model.AutoJobStartType; }
            set { Model.AutoJobStartType = value; }
        }

        [DependentProperty("AutoJobStartSpecifiedDayAndTime")]
        public DateTime AutoJobSpecifiedDay
        {
            // The model keeps the start moment in UTC, and the date picker shows it in local time.
            get
            {
                // Time to display in UI  as local time
                DateTime specifiedDayAndTime = Model.AutoJobStartSpecifiedDayAndTime.ToLocalTime();
                return specifiedDayAndTime;
            }
            // Replaces only the date part and keeps the stored time of day. The picked value is
            // moved to local time and then shifted back by the hour and minute offsets from
            // InternationalPreference. The stored hour and minute, read in local time, are then
            // added on. For example, with an offset of 9 h 0 min, a picked day at 00:00 becomes
            // 15:00 on the day before. Adding a stored local time of 10:30 gives 01:30 on the
            // picked day, which is 10:30 local time expressed in UTC.
            set
            {
                // time hou min in AutoJobStartSpecifiedDayAndTime 
                DateTime autoJobStartSpecifiedDayAndTime = Model.AutoJobStartSpecifiedDayAndTime.ToLocalTime();

                DateTime specifiedDayAndTime = value.ToLocalTime();
                // UTC0
                specifiedDayAndTime = specifiedDayAndTime.AddHours(-InternationalPreference.Current.DiffHourBetweenLocalAndUtc);
                specifiedDayAndTime = specifiedDayAndTime.AddMinutes(-InternationalPreference.Current.DiffMinBetweenLocalAndUtc);
                // set the old time hour
                specifiedDayAndTime = specifiedDayAndTime.AddHours(autoJobStartSpecifiedDayAndTime.Hour);
                // set the old time  minute
                specifiedDayAndTime = specifiedDayAndTime.AddMinutes(autoJobStartSpecifiedDayAndTime.Minute);
                // the new date 

                // set to model use UTC0
                Model.AutoJobStartSpecifiedDayAndTime = specifiedDayAndTime;
            }

        }

        [DependentProperty("AutoJobStartSpecifiedDayAndTime")]
        public DateTime AutoJobSpecifiedTime
        {
            // Reads the same model field as AutoJobSpecifiedDay, so the date control and the time
            // control show two parts of one UTC moment converted to local time.
            get
            {
                DateTime dt = Model.AutoJobStartSpecifiedDayAndTime.ToLocalTime();
                return dt;
            }
            // Overwrites the whole stored moment, date included, with the UTC form of the picked
            // value. The date shown by AutoJobSpecifiedDay therefore follows whatever date the
            // time control supplies.
            set
            {
                Model.AutoJobStartSpecifiedDayAndTime = value.ToUniversalTime();
            }
        }

        public bool AutoJobStartSunday
        {
            get { return Model.AutoJobStartSunday; }
            set { Model.AutoJobStartSunday = value; }
        }

        public bool AutoJobStartMonday
        {
            get { return Model.AutoJobStartMonday; }
            set { Model.AutoJobStartMonday = value; }
        }

        public bool AutoJobStartTuesday
        {
            get { return Model.AutoJobStartTuesday; }
            set { Model.AutoJobStartTuesday = value; }
        }

        public bool AutoJobStartWednesday
        {
            get { return Model.AutoJobStartWednesday; }
            set { Model.AutoJobStartWednesday = value; }
        }

        public bool AutoJobStartThursday
        {
            get { return Model.AutoJobStartThursday; }
            set { Model.AutoJobStartThursday = value; }
        }

        public bool AutoJobStartFriday
        {
            get { return Model.AutoJobStartFriday; }
            set { Model.AutoJobStartFriday = value; }
        }

        public bool AutoJobStartSaturday
        {
            get { return Model.AutoJobStartSaturday; }
            set { Model.AutoJobStartSaturday = value; }
        }

        /// <summary>
        /// Hour and minute for the weekday schedule are separate model values, apart from the UTC
        /// moment used by the specified date and time mode.
        /// </summary>
        public int AutoJobStartSpecifiedHour
        {
            get { return Model.AutoJobStartSpecifiedHour; }
            set { Model.AutoJobStartSpecifiedHour = value; }
        }

        public int AutoJobStartSpecifiedMinute
        {
            get { return Model.AutoJobStartSpecifiedMinute; }
            set { Model.AutoJobStartSpecifiedMinute = value; }
        }


        /// <summary>
        /// Days, hours and minutes make up the delay used by the elapsed time start type.
        /// </summary>
        public int AutoJobStartElapsedDays
        {
            get { return Model.AutoJobStartElapsedDays; }
            set { Model.AutoJobStartElapsedDays = value; }
        }

        public int AutoJobStartElapsedHours
        {
            get { return Model.AutoJobStartElapsedHours; }
            set { Model.AutoJobStartElapsedHours = value; }
        }


        public int AutoJobStartElapsedMinutes
        {
            get { return Model.AutoJobStartElapsedMinutes; }
            set { Model.AutoJobStartElapsedMinutes = value; }
        }

        /// <summary>
        /// AutoJobStartType is stored as the decimal string of the AutoJobType enum's numeric
        /// value, so the enum is cast to uint and formatted before comparing. The three visibility
        /// properties each test a different enum member. At most one of the three panels is
        /// visible, and none is when the type matches none of them.
        /// </summary>
        [DependentProperty("AutoJobStartType")]
        // the which  should be display for AutoJobType 
        public Visibility AutoJobDateTimeVisibility
        {
            get
            {
                return Model.AutoJobStartType == ((uint)AutoJobModel.AutoJobType.SPECIFIED_DATE_TIME).ToString() 
                    ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        [DependentProperty("AutoJobStartType")]
        // the which  should be display for AutoJobType 
        public Visibility AutoJobWeekVisibility
        {
            get
            {
                return Model.AutoJobStartType == ((uint)AutoJobModel.AutoJobType.SPECIFIED_DAY).ToString() 
                    ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        [DependentProperty("AutoJobStartType")]
        // the which  should be display for AutoJobType 
        public Visibility AutoJobElapsedTimeVisibility
        {
            get
            {
                return Model.AutoJobStartType == ((uint)AutoJobModel.AutoJobType.ELAPSED_TIME).ToString() 
                    ? Visibility.Visible : Visibility.Collapsed;
            }
        }



        // security print
        public bool SecurityPrint
        {
            get
            {
                return Model.SecurityPrint;
            }

            set
            {
                Model.SecurityPrint = value;                
            }
        }

        /// <summary>
        /// False when the secure print unit is off; otherwise the model's SecurityPrint flag
        /// decides whether the password field is enabled.
        /// </summary>
        [DependentProperty("IsSecurePrintUnitEnabled")]
        [DependentProperty("SecurityPrint")]
        public bool IsSecurityPrintEnabled
        {
            get
            {
                if (!IsSecurePrintUnitEnabled)
                {
                    return false;
                }
                
                return Model.SecurityPrint;
            }
        }

        public string SecurityPrintPasswordUI
        {
            get { return Model.SecurityPrintPasswordUI; }
            set { Model.SecurityPrintPasswordUI = value; }
        }

        public string RscPasswordUI
        {
            get { return Model.RscPasswordUI; }
            set { Model.RscPasswordUI = value; }
        }

        // Notify job completion by email.
        public bool MailNotifyJobEnd
        {
            get { return Model.MailNotifyJobEnd; }
            set { Model.MailNotifyJobEnd = value; }
        }

        /// <summary>
        /// Gates the mail address field: the unit flag must be on and MailNotifyJobEnd must be set.
        /// </summary>
        [DependentProperty("IsNotifyJobCompletionByEmailUnitEnabled")]
        [DependentProperty("MailNotifyJobEnd")]
        public bool IsMailNotifyJobEndEnable
        {
            get
            {
                if (!IsNotifyJobCompletionByEmailUnitEnabled)
                {
                    return false;
                }
                
                return Model.MailNotifyJobEnd;
            }
        }

        public string MailAddress
        {
            get { return Model.MailAddress; }
            set { Model.MailAddress = value; }
        }

        //Require Authentication
        public bool AuthJob
        {
            get { return Model.AuthJob; }
            set { Model.AuthJob = value; }
        }

        /// <summary>
        /// Gates the authentication fields behind the require authentication unit and the model's
        /// AuthJob flag.
        /// </summary>
        [DependentProperty("IsRequireAuthenticationUnitEnabled")]
        [DependentProperty("AuthJob")]
        public bool IsAuthJobEnable
        {
            get
            {
                if (!IsRequireAuthenticationUnitEnabled)
                {
                    return false;
                }
                
                return Model.AuthJob;
            }
        }

        public string AuthJobUserIdType
        {
            get { return Model.AuthJobUserIdType; }
            set { Model.AuthJobUserIdType = value; }
        }

        /// <summary>
        /// The user ID field needs a third condition: AuthJobUserIdType must be exactly the string
        /// "0". Any other type value, including null or an empty string, disables the field even
        /// when AuthJob is set.
        /// </summary>
        [DependentProperty("IsRequireAuthenticationUnitEnabled")]
        [DependentProperty("AuthJob")]
        [DependentProperty("AuthJobUserIdType")]
        public bool IsAuthJobUserIdEnable
        {
            get
            {
                if (!IsRequireAuthenticationUnitEnabled)
                {
                    return false;
                }
                
                return Model.AuthJob && Model.AuthJobUserIdType == "0";
            }
        }
        public string AuthJobUserIdUI
        {
            get { return Model.AuthJobUserIdUI; }
            set { Model.AuthJobUserIdUI = value; }
        }

        public string AuthJobPasswordUI
        {
            get { return Model.AuthJobPasswordUI; }
            set { Model.AuthJobPasswordUI = value; }
        }

        public string AuthJobAccountUI
        {
            get { return Model.AuthJobAccountUI; }
            set { Model.AuthJobAccountUI = value; }
        }

        // Ink Quantity Warning
        public bool RgbImageWarning
        {
            get { return Model.RgbImageWarning; }
            set { Model.RgbImageWarning = value; }
        }

        public bool SpotColorWarning
        {
            get { return Model.SpotColorWarning; }
            set { Model.SpotColorWarning = value; }
        }

        public bool InkWarning
        {
            get { return Model.InkWarning; }
            set { Model.InkWarning = value; }
        }

        /// <summary>
        /// The ink warning amount is editable only while the unit is on and the InkWarning flag is
        /// set.
        /// </summary>
        [DependentProperty("IsInkQuantityWarningUnitEnabled")]
        [DependentProperty("InkWarning")]
        public bool IsInkWarningEnable
        {
            get
            {
                if (!IsInkQuantityWarningUnitEnabled)
                {
                    return false;
                }
                return Model.InkWarning;
            }
        }

        public int InkWarningAmount
        {
            get { return Model.InkWarningAmount; }
            set { Model.InkWarningAmount = value; }
        }

        // Hair line Warning
        public string HairLineWarning
        {
            get { return Model.HairLineWarning; }
            set { Model.HairLineWarning = value; }
        }

        /// <summary>
        /// HairLineWarning is a string code, and "0" means no check, so any other code, null
        /// included, enables the point field when the unit is on. RipMode is listed as a dependency
        /// but is not read here.
        /// </summary>
        [DependentProperty("IsHairlineWarningUnitEnabled")]
        [DependentProperty("RipMode")]
        [DependentProperty("HairLineWarning")]
        public bool IsHairLineWarningPointEnabled
        {
            get
            {
                if (!IsHairlineWarningUnitEnabled)
                {
                    return false;
                }

                return HairLineWarning != "0"; // No check
            }
        }

        /// <summary>
        /// The model stores the hairline width as an integer in thousandths. The getter divides by
        /// 1000 and formats with three decimals using the current culture, so 1250 shows as 1.250
        /// in a culture that uses a dot.
        /// </summary>
        public string HairLineWarningPoint
        {
            get { return (Model.HairLineWarningPoint / 1000.0).ToString("N3"); }
            // The text is parsed with the current culture, multiplied by 1000 and rounded down.
            // For example, "0.0015" becomes 1.5, which is stored as 1. A null value throws
            // ArgumentNullException and non-numeric text throws FormatException, and the model is
            // then left unchanged.
            set
            {
                Model.HairLineWarningPoint = (int)Math.Floor(double.Parse(value) * 1000);
            }
        }

        // OverPrint
        public string OverPrintWarning
        {
            get { return Model.OverPrintWarning; }
            set { Model.OverPrintWarning = value; }
        }

        public bool QrWarning
        {
            get { return Model.QrWarning; }
            set { Model.QrWarning = value; }
        }

        public Visibility IsDetectQRCodeVisible
        {
            // Only the first device entry is checked. The QR detection option is hidden just for
            // the FX Lite engine type when DiaNumDevice is 0, and it is shown in every other case.
            get
            {
                // Check whether the printer is Lite or not.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_PE_FX_LITE
                    && DeviceInfo.Items[0].DiaNumDevice == 0)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// QR threshold input is enabled only while the detect QR code unit is on and the model's
        /// QrWarning flag is set.
        /// </summary>
        [DependentProperty("IsDetectQRCodeUnitEnabled")]
        [DependentProperty("QrWarning")]
        public bool IsQrWarningEnable
        {
            get
            {
                if (!IsDetectQRCodeUnitEnabled)
                {
                    return false;
                }
                return Model.QrWarning;
            }
        }

        public int QrThreshold
        {
            get { return Model.QrThreshold; }
            set { Model.QrThreshold = value; }
        }


        // Resource settings
        public ObservableCollection<ResourceInfo> Items { get { return ResourceInfo.Items; } }

        public string JobRscSetName
        {
            get { return Model.JobRscSetName; }
            set { Model.JobRscSetName = value; }
        }

        /// <summary>
        /// Built on first access and cached in the field after that. The one-way binding resolves
        /// JobRscSetName against the tooltip's DataContext, so later name changes appear without
        /// rebuilding the tooltip.
        /// </summary>
        public ToolTip JobRscSetNameToolTip
        {
            get
            {
                if (_jobRscSetNameToolTip == null)
                {
                    _jobRscSetNameToolTip = new ToolTip();
                    Binding b = new Binding("JobRscSetName");
                    b.Mode = BindingMode.OneWay;
                    _jobRscSetNameToolTip.SetBinding(ToolTip.ContentProperty, b);
                }
                return _jobRscSetNameToolTip;
            }
        }
        #region "folder and tag"

        public ObservableCollection<TalviTec.PPSP.Framework.Job.Models.JobFolderListItemModel> FolderList { get { return Model.FolderList; } }
        public string Folder
        {
            get { return Model.Folder; }
            // A null value is ignored, so the model keeps its previous folder when the list sends
            // null, for example while its selection is being cleared.
            set
            {
                if (value != null)
                    Model.Folder = value;
            }
        }
        public ObservableCollection<TalviTec.PPSP.Framework.Job.Models.JobTagListItemModel> TagList { get { return Model.TagList; } }

        public ObservableCollection<String> SelectedTags
        {
            get { return Model.SelectedTags; }
            set
            {
                Model.SelectedTags = value;
            }
        }

        /// <summary>
        /// The clear tags icon is shown only while at least one tag is selected. SelectedTags must
        /// not be null here, or Count throws.
        /// </summary>
        public Visibility ClearIconVisible
        {
            get
            {
                return SelectedTags.Count == 0 ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public String Tags
        {
            get { return Model.Tags; }
            set { Model.Tags = value; }
        }

#endregion
        public string CoverPagePrint
        {
            // The cover page mode is a uint in the model but a string in the UI. The setter uses
            // uint.Parse, so null, negative or non-numeric text throws and the model keeps its old
            // value.
            get { return Model.CoverPagePrint.ToString(); }
            set { Model.CoverPagePrint = uint.Parse( value ); }
        }

        /// <summary>
        /// Gets the visibility of Cover page print (Cover Tray tab).
        /// LCDS can't specify cover_page_print value because it doesn't have the same UI item list 
        /// and the value is not included in LcdsData.
        /// </summary>
        public Visibility CoverPagePrintVisible
        {
            // Hidden for combined files and shown for every other data type.
            // CoverPagePrintLcdsVisible is always the opposite of this value.
            get
            {
                // Cover page print status is not valid value.
                return (Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.COMBINED_FILE) ? 
                    Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets the visibility of Cover page print for LCDS data (Cover Tray tab).
        /// When this value is visible, Cover Tray tab is shown in LCDS properties dialog.
        /// </summary>
        public Visibility CoverPagePrintLcdsVisible
        {
            get
            {
                return CoverPagePrintVisible == Visibility.Collapsed ? 
                    Visibility.Visible : Visibility.Collapsed;
            }
        }

        #region "Event command"
        /// <summary>
        /// Update the selectable number
        /// </summary>
        private void UpdateSelectableMax(int SelectableMax)
        {
            // Counts the selected tags, then touches only the unselected ones; selected tags keep
            // their enabled state so they can still be unchecked. With a limit of 3 and 3 tags
            // selected, every unselected tag is disabled. Unchecking one drops the count to 2, 2 <
            // 3, so they are enabled again.
            int selectedCount = TagList.Count(x => x.IsSelected == true);
            // ToList copies the collection into a List so that List.ForEach can be used; the items
            // themselves are the same objects, so IsEnabled changes reach the bound tag list.
            TagList.ToList().
                ForEach(new Action<JobTagListItemModel>(x => { if (x.IsSelected == false) { x.IsEnabled = (selectedCount < SelectableMax); } }));
        }

        /// <summary>
        /// The Command property.
        /// </summary>
        public ICommand SelectedItemsChangedCommand
        {
            // The command is created once and cached. Its Int32 parameter from the view is the
            // selection limit passed to UpdateSelectableMax.
            get
            {
                return _selectedItemsChangedCommand
                    ?? (_selectedItemsChangedCommand = new DelegateCommand<Int32>(
                        parameter =>
                        {
                            UpdateSelectableMax(parameter);
                        })); 
            }
        }

        #endregion

        [DependentProperty("IsPrintCoverPageUnitEnabled")]
        public bool IsCoverPagePrintEnabled 
        {
            // Unlike the other cover page flags, this one ignores the cover page mode and depends
            // only on whether the cover page unit is enabled.
            get
            {
                // check uninstall CoverPage.
                if (!IsPrintCoverPageUnitEnabled)
                {
                    return false;
                }

                return true;
            }
        }

        public uint CustomCoverPageNum
        {
            get { return Model.CustomCoverPageNum; }
            set { Model.CustomCoverPageNum = value; }
        }

        [DependentProperty("IsPrintCoverPageUnitEnabled")]
        [DependentProperty("CoverPagePrint")]

        public bool IsCustomCoverPageNumEnabled
        {
            // The custom page count is editable only when the unit is on and the mode is exactly
            // COVER_MODE_YES_CUSTOM.
            get
            {
                // check uninstall CoverPage.
                if (!IsPrintCoverPageUnitEnabled)
                {
                    return false;
                }
                // check cover page print mode.
                if (Model.CoverPagePrint != (uint)CommonInfoEnum.COMM_COVER_MODE.COVER_MODE_YES_CUSTOM)
                {
                    return false;
                }

                return true;
            }
        }

        [DependentProperty("IsPrintCoverPageUnitEnabled")]
        [DependentProperty("CoverPagePrint")]
        public bool IsCoverPageCommentEnabled
        {
            // The comment box follows the same rule, but requires COVER_MODE_YES_COMMENT.
            get
            {
                // check uninstall CoverPage.
                if (!IsPrintCoverPageUnitEnabled)
                {
                    return false;
                }
                // check cover page print mode.
                if (Model.CoverPagePrint != (uint)CommonInfoEnum.COMM_COVER_MODE.COVER_MODE_YES_COMMENT)
                {
                    return false;
                }

                return true;
            }
        }

        [DependentProperty("IsPrintCoverPageUnitEnabled")]
        [DependentProperty("CoverPagePrint")]
        public bool IsCoverPageTrayEnabled
        {
            // Tray selection is open for every cover mode except COVER_MODE_NO, as long as the
            // unit is on.
            get
            {
                // check uninstall CoverPage.
                if (!IsPrintCoverPageUnitEnabled)
                {
                    return false;
                }
                // check cover page print mode.
                if (Model.CoverPagePrint == (uint)CommonInfoEnum.COMM_COVER_MODE.COVER_MODE_NO)
                {
                    return false;
                }

                return true;
            }
        }

        [DependentProperty("IsPrintCoverPageUnitEnabled")]
        [DependentProperty("CoverPagePrint")]
        public bool IsCoverPageTrayButtonEnabled
        {
            // Same checks as IsCoverPageTrayEnabled, plus the button is enabled only while
            // IsClientUIMockInvisible reports Visible.
            get
            {
                // check uninstall CoverPage.
                if (!IsPrintCoverPageUnitEnabled)
                {
                    return false;
                }
                // check cover page print mode.
                if (Model.CoverPagePrint == (uint)CommonInfoEnum.COMM_COVER_MODE.COVER_MODE_NO)
                {
                    return false;
                }

                // mock widget has no Tray Selection functionality
                return IsClientUIMockInvisible == Visibility.Visible;
            }
        }

        [DependentProperty("IsPrintCoverPageUnitEnabled")]
        [DependentProperty("CoverPagePrint")]
        [DependentProperty("CoverPageTrayUI")]
        [DependentProperty("MixSizePrint")]
        public bool IsCoverPageTrayStockEnabled
        {
            // The stock name applies only when the cover tray is SPECIFIED_TRAY, after the unit
            // and mode checks have passed. Every other tray value returns false.
            get
            {
                // check uninstall CoverPage.
                if (!IsPrintCoverPageUnitEnabled)
                {
                    return false;
                }
                // check cover page print mode.
                if (Model.CoverPagePrint == (uint)CommonInfoEnum.COMM_COVER_MODE.COVER_MODE_NO)
                {
                    return false;
                }
                // check cover page tray.
                switch (CoverPageTrayUI)
                {
                    case CommonInfoEnum.COMM_TRAY.SPECIFIED_TRAY:
                        return true;
                    default:
                        return false;
                }
            }
        }

        public CommonInfoEnum.COMM_TRAY CoverPageTrayUI
        {
            // The model holds the tray as an int. Casting to and from the enum does no range
            // checks, so an unknown number passes through unchanged.
            get
            {
                return (CommonInfoEnum.COMM_TRAY)Model.CoverPageTrayUI;
            }
            set
            {
                Model.CoverPageTrayUI = (int)value;
            }
        }

        // Medium presence check
        public string CoverPageStockName
        {
            get { return Model.CoverPageStockName; }
            set { Model.CoverPageStockName = value; }
        }

        /// <summary>
        /// Built lazily and cached like the other name tooltips. It binds one-way to
        /// CoverPageStockName so the tooltip shows the full current stock name.
        /// </summary>
        public ToolTip CoverPageStockNameToolTip
        {
            get
            {
                if (_coverPageStockNameToolTip == null)
                {
                    _coverPageStockNameToolTip = new ToolTip();
                    Binding b = new Binding("CoverPageStockName");
                    b.Mode = BindingMode.OneWay;
                    _coverPageStockNameToolTip.SetBinding(ToolTip.ContentProperty, b);
                }
                return _coverPageStockNameToolTip;
            }
        }

        public string CoverPageComment
        {
            get { return Model.CoverPageComment; }
            set { Model.CoverPageComment = value; }
        }

        // user name
        public string UserName
        {
            get
            {
                return Model.UserName;
            }

            set
            {
                Model.UserName = value;
            }
        }

        public Visibility IsUserNameVisible
        {
            // The user name is shown only for jobs whose option kind is Driver or DropUtility;
            // every other kind collapses it. IsAccountVisible applies the same test.
            get
            {
                if (Model.OptionKind == PrintOptionKind.Driver ||
                    Model.OptionKind == PrintOptionKind.DropUtility)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        // account
        public string Account
        {
            get
            {
                return Model.Account;
            }

            set
            {
                Model.Account = value;
            }
        }

        public Visibility IsAccountVisible
        {
            get
            {
                if (Model.OptionKind == PrintOptionKind.Driver ||
                    Model.OptionKind == PrintOptionKind.DropUtility)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        // user comment		
        public string UserComment
        {
            get { return Model.UserComment; }
            set { Model.UserComment = value; }
        }

        // All sep
        public Thickness FrameBorderThickness
        {
            // With IsNinth set, the frame gets a 1-pixel border on all sides; otherwise it gets no
            // border.
            get
            {
                if (IsNinth)
                {
                    return new Thickness(1);
                }

                return new Thickness(0);
            }
        }

        // left sep
        public Thickness LeftFrameBorderThickness
        {
            // With IsNinth set, only the right edge gets a 1-pixel line, which separates the left
            // pane; otherwise there is no line.
            get
            {
                if (IsNinth)
                {
                    return new Thickness(0, 0, 1, 0);
                }

                return new Thickness(0);
            }
        }

        public Visibility OpenButtonVisiblity
        {
            // The open and close buttons are shown only under the EveryCommand theme and collapsed
            // under every other theme. Both properties use the same test.
            get
            {
                if (SystemConfiguration.Current.Theme != ThemeType.EveryCommand)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public Visibility CloseButtonVisiblity
        {
            get
            {
                if (SystemConfiguration.Current.Theme != ThemeType.EveryCommand)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }


        #region LCDS properties
        public string LcdsRscSetName
        {
            get { return Model.LcdsRscSetName; }
            set { Model.LcdsRscSetName = value; }
        }

        /// <summary>
        /// Built once and bound one-way to LcdsRscSetName; the JDL and JDE tooltips below follow
        /// the same pattern with their own names.
        /// </summary>
        public ToolTip LcdsRscSetNameToolTip
        {
            get
            {
                if (_lcdsRscSetNameToolTip == null)
                {
                    _lcdsRscSetNameToolTip = new ToolTip();
                    Binding b = new Binding("LcdsRscSetName");
                    b.Mode = BindingMode.OneWay;
                    _lcdsRscSetNameToolTip.SetBinding(ToolTip.ContentProperty, b);
                }
                return _lcdsRscSetNameToolTip;
            }
        }

        public string LcdsJdlName
        {
            get { return Model.LcdsJdlName; }
            set { Model.LcdsJdlName = value; }
        }

        public ToolTip LcdsJdlNameToolTip
        {
            get
            {
                if (_lcdsJdlNameToolTip == null)
                {
                    _lcdsJdlNameToolTip = new ToolTip();
                    Binding b = new Binding("LcdsJdlName");
                    b.Mode = BindingMode.OneWay;
                    _lcdsJdlNameToolTip.SetBinding(ToolTip.ContentProperty, b);
                }
                return _lcdsJdlNameToolTip;
            }
        }

        public string LcdsJdeName
        {
            get { return Model.LcdsJdeName; }
            set { Model.LcdsJdeName = value; }
        }

        public ToolTip LcdsJdeNameToolTip
        {
            get
            {
                if (_lcdsJdeNameToolTip == null)
                {
                    _lcdsJdeNameToolTip = new ToolTip();
                    Binding b = new Binding("LcdsJdeName");
                    b.Mode = BindingMode.OneWay;
                    _lcdsJdeNameToolTip.SetBinding(ToolTip.ContentProperty, b);
                }
                return _lcdsJdeNameToolTip;
            }
        }

        public bool OverwritePdlFeederCluster
        {
            get { return Model.OverwritePdlFeederCluster; }
            set { Model.OverwritePdlFeederCluster = value; }
        }

        /// <summary>
        /// The feeder cluster is stored as a uint and shown as a string. uint.Parse in the setter
        /// throws on empty, negative or non-numeric text.
        /// </summary>
        public string FeederCluster
        {
            get { return Model.FeederCluster.ToString(); }
            set { Model.FeederCluster = uint.Parse(value); }
        }

        public bool OverwritePdlNumOfCopies
        {
            get { return Model.OverwritePdlNumOfCopies; }
            set { Model.OverwritePdlNumOfCopies = value; }
        }

        /// <summary>
        /// The copy count override field is editable only while its unit is on and the
        /// OverwritePdlNumOfCopies flag is set.
        /// </summary>
        [DependentProperty("IsOverwritePdlNumOfCopiesUnitEnabled")]
        [DependentProperty("OverwritePdlNumOfCopies")]
        public bool IsOverwritePdlNumOfCopiesEnabled
        {
            get
            {
                if (!IsOverwritePdlNumOfCopiesUnitEnabled)
                {
                    return false;
                }

                return Model.OverwritePdlNumOfCopies;
            }
        }

        public bool PauseByOText
        {
            get { return Model.PauseByOText; }
            set { Model.PauseByOText = value; }
        }

        public bool DisplayIText
        {
            get { return Model.DisplayIText; }
            set { Model.DisplayIText = value; }
        }

        // for LCDSBackPrint
        public string LcdsOpeInfoPageBehavior
        {
            // The three LCDS page behaviors are uint codes shown as strings. Each setter parses
            // with uint.Parse and throws on text that is not an unsigned number.
            get { return Model.LcdsOpeInfoPageBehavior.ToString(); }
            set { Model.LcdsOpeInfoPageBehavior = uint.Parse(value); }
        }

        public string LcdsAccSumPageBehavior
        {
            get { return Model.LcdsAccSumPageBehavior.ToString(); }
            set { Model.LcdsAccSumPageBehavior = uint.Parse(value); }
        }

        public string LcdsExceptionPageBehavior
        {
            get { return Model.LcdsExceptionPageBehavior.ToString(); }
            set { Model.LcdsExceptionPageBehavior = uint.Parse(value); }
        }
        #endregion

        #region AFPDS attachment properties
        public string AfpdsAttachmentName
        {
            get { return Model.AfpdsAttachmentName; }
            set { Model.AfpdsAttachmentName = value; }
        }

        /// <summary>
        /// Created on first use and bound one-way to AfpdsAttachmentName, so the tooltip shows the
        /// full attachment name.
        /// </summary>
        public ToolTip AfpdsAttachmentNameToolTip
        {
            get
            {
                if (_afpdsAttachmentNameToolTip == null)
                {
                    _afpdsAttachmentNameToolTip = new ToolTip();
                    Binding b = new Binding("AfpdsAttachmentName");
                    b.Mode = BindingMode.OneWay;
                    _afpdsAttachmentNameToolTip.SetBinding(ToolTip.ContentProperty, b);
                }
                return _afpdsAttachmentNameToolTip;
            }
        }
        #endregion

        #region Information properties
        /// <summary>
        /// The information properties are read-only views over the model for the job information
        /// display.
        /// </summary>
        public string FileName
        {
            get { return Model.FileName; }
        }

        public string DataType
        {
            get
            {
                // EnumUtility.GetString turns the data type enum into display text instead of the
                // raw enum name.
                var dataType = EnumUtility.GetString(Model.DataType);
                return dataType;
            }
        }

        public string ReaderStartTime
        {
            get
            {
                var dt = Model.ReaderStartTime;
                // The stored reader start time is converted to local time and then formatted with
                // DateTime.ToString's default current-culture format.
                dt = dt.ToLocalTime();
                String time = dt.ToString();
                return time;
            }
        }

        public string AutoJobStartScheduledTime
        {
            get
            {
                // A localized "not scheduled" message is returned when no schedule exists.
                // Otherwise the UTC schedule is shown as a local short date and time through
                // InternationalPreference.
                if (Model.IsScheduled)
                {
                    return InternationalPreference.Current.ConvertShortDateTimeString(Model.AutoJobStartScheduledTime.ToLocalTime());
                }
                return Foundation.Resources.Messages.JobProperty.JobPropertyStrings.MoreInfo_No_Scheduled;
            }
        }

        public String OutputEndTime
        {
            get
            {
                var dt = Model.OutputEndTime;
                // Any local end time earlier than the parsed OUTPUT_TIME_MINIMUM constant is
                // treated as no output yet, and the localized message is returned. The constant is
                // parsed with DateTime.Parse on every read, so it must stay parseable in the
                // current culture.
                if (dt.ToLocalTime() < DateTime.Parse(OUTPUT_TIME_MINIMUM))
                {
                    return Foundation.Resources.Messages.JobProperty.JobPropertyStrings.MoreInfo_No_OutPut;
                }

                // Only valid end times get here; they are formatted the same way as
                // ReaderStartTime.
                dt = Model.OutputEndTime;
                dt = dt.ToLocalTime();
                String time = dt.ToString();
                return time;
            }
        }

        public string PsAppName
        {
            get
            {
                // Only an exactly empty name is replaced by the localized unknown text; a null
                // name is returned as it is.
                if (Model.PsAppName != "")
                {
                    return Model.PsAppName;
                }
                return Foundation.Resources.Messages.JobProperty.JobPropertyStrings.MoreInfo_Unknown;
            }
        }

        public string LogicalPrinterName
        {
            get
            {
                return Model.LogicalPrinterName;
            }
        }

        public string AppliedTemplateName
        {
            get
            {
                // Here both null and empty names are replaced by the localized unknown text.
                if(string.IsNullOrEmpty(Model.AppliedTemplateName)) {
                    return Foundation.Resources.Messages.JobProperty.JobPropertyStrings.MoreInfo_Unknown;
                }
                return Model.AppliedTemplateName;
            }
        }

        public String Status
        {
            get { return Model.Status.ToString(); }
        }

        public String DataSize
        {
            // The data size is cast to double and formatted by InternationalPreference with 0
            // decimal places, so grouping follows the user's preference.
            get { return InternationalPreference.Current.ConvertNumFormat((double)Model.DataSize, 0); }
        }

        /// <summary>
        /// Whether the Job is JDF job.
        /// </summary>
        public Visibility IsJdfJob
        {
            get
            {
                // JDF jobs are recognized by ProtocolType matching the UPD_JT_JDF job type code;
                // JDF-only controls bind to this value.
                return (Model.ProtocolType == (uint)CommonInfoEnum.UPD_JOBTYPE.UPD_JT_JDF) ?
                    Visibility.Visible :
                    Visibility.Collapsed;
            }
        }
        #endregion

        #endregion
    }
}
