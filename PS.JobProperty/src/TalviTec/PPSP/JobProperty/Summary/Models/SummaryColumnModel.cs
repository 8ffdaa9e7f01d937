/*
 * Loads and saves the summary-column display options (modified-value marking, non-default marking,
 * filter type, job-property pre-state memory and first tab) for a settings dialog. Load fills
 * _originalDict from one of two stores: the _summary dictionary passed in when the customer UI
 * theme is active outside the Driver and DropUtility kinds, or AppSettings otherwise. When
 * something changed, Apply writes only the keys present in _modifiedDict back to that same store.
 * It does this either by merging into _summary and sending it through the user-info service, or by
 * updating AppSettings and the JobPropsBaseModel hooks. It then passes the column string and logon
 * flag to the factory.
 */
using System;
using System.Windows;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.Entities.DataCategory;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Services;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.SafetyFunction;
using TalviTec.PPSP.JobProperty.Summary.ViewModels;
using TalviTec.PPSP.JobProperty.Models;

namespace TalviTec.PPSP.JobProperty.Summary.Models
{
    public class SummaryColumnModel : PropsDialogModel
    {
        //
        // Constructors
        //
        public SummaryColumnModel(SummaryColumnDialogFactory factory, PropDict summary)
        {
            // _factory supplies OptionKind and DataType for the IsClientUI, IsLcds and IsTemplate
            // checks, and receives the result of Apply.
            _factory = factory;
            // _summary may be null; Load then copies nothing from it and Apply skips merging into
            // it.
            _summary = summary;

            // Panel customization
            _isNinth = (SystemConfiguration.Current.Theme == ThemeType.CustomerUi);
        }

        //
        // Properties
        //
        public bool IsClientUI
        {
            // True for the Driver and DropUtility kinds; together with _isNinth it picks the store
            // Load and Apply use, so these kinds always go to AppSettings.
            get { return (_factory.OptionKind == PrintOptionKind.Driver || _factory.OptionKind == PrintOptionKind.DropUtility); }
        }

        public bool IsLcds
        {
            get { return _factory.DataType == CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_FILE_LCDS; }
        }

        public bool IsTemplate
        {
            get { return _factory.OptionKind == PrintOptionKind.Template ; }
        }

        /// <summary>
        /// The string keys in these properties must match the keys Load puts in _originalDict and
        /// Apply looks for in _modifiedDict.
        /// </summary>
        public bool ModifiedEnabled
        {
            get { return Get<bool>("ModifiedEnabled"); }
            set { Set<bool>("ModifiedEnabled", value); }
        }

        public bool IsNotDefaultEnabled
        {
            get { return Get<bool>("IsNotDefaultEnabled"); }
            set { Set<bool>("IsNotDefaultEnabled", value); }
        }

        public string SummaryFilterType
        {
            get { return Get<string>("SummaryFilterType"); }
            set { Set<string>("SummaryFilterType", value); }
        }

        /// <summary>
        /// Stored under the key JobPropMemoryPreState, not under the property name.
        /// </summary>
        public bool MemoryPreState
        {
            get { return Get<bool>("JobPropMemoryPreState"); }
            set { Set<bool>("JobPropMemoryPreState", value); }
        }

        public string JobPropFirstTab
        {
            get { return Get<string>("JobPropFirstTab"); }
            set { Set<string>("JobPropFirstTab", value); }
        }

        public override void Load(Action<bool> completed)
        {
            // Both dictionaries are recreated on each Load, so edits from an earlier session are
            // dropped.
            _originalDict = new PropDict();
            _modifiedDict = new PropDict();


            // Panel customization
            if (_isNinth && (IsClientUI == false))
            {
                // Only keys already present in _summary are copied; a missing key stays absent
                // from _originalDict, and a null _summary leaves it empty.
                if (_summary != null)
                {
                    if (_summary.Contains("ModifiedEnabled"))
                    {
                        _originalDict.Add<bool>("ModifiedEnabled", _summary.Get<bool>("ModifiedEnabled"));
                    }
                    if (_summary.Contains("IsNotDefaultEnabled"))
                    {
                        _originalDict.Add<bool>("IsNotDefaultEnabled", _summary.Get<bool>("IsNotDefaultEnabled"));
                    }
                    if (_summary.Contains("SummaryFilterType"))
                    {
                        _originalDict.Add<string>("SummaryFilterType", _summary.Get<string>("SummaryFilterType"));
                    }
                    if (_summary.Contains("JobPropMemoryPreState"))
                    {
                        _originalDict.Add<bool>("JobPropMemoryPreState", _summary.Get<bool>("JobPropMemoryPreState"));
                    }
                    if (_summary.Contains("JobPropFirstTab"))
                    {
                        _originalDict.Add<string>("JobPropFirstTab", _summary.Get<string>("JobPropFirstTab"));
                    }
                }

                // Completed
                completed(true);
                // Returning here skips the AppSettings path below.
                return;
            }

            // The setting is expected to hold at least two comma-separated fields; only the exact
            // text "1" reads as true, so "1,0" gives ModifiedEnabled true and IsNotDefaultEnabled
            // false.
            string[] str = AppSettings.Current.SummaryColumnSetting.Split(new char[] { ',' });

            _originalDict.Add<bool>("ModifiedEnabled", (str[0] == "1"));
            _originalDict.Add<bool>("IsNotDefaultEnabled", (str[1] == "1"));

            _originalDict.Add<string>("SummaryFilterType", AppSettings.Current.SummaryFilterType);
            _originalDict.Add<bool>("JobPropMemoryPreState", AppSettings.Current.JobPropMemoryPreState);
            _originalDict.Add<string>("JobPropFirstTab", AppSettings.Current.JobPropFirstTab);


            // Completed
            completed(true);
        }

        /// <summary>
        /// Nothing is written and the factory is not called when Modified is false; completed is
        /// still called with true.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Check Modified
            if (Modified == false)
            {
                // Completed
                completed(true);
                return;
            }


            // Check Logon requirement
            bool needLogon = false; // Need logon for setting adding


            string summaryColumnSetting = null;

            // needLogon is set only when one of the two column flags changed; it decides whether
            // the "x,y" column string is built and is passed on to the factory.
            if (_modifiedDict.Contains("ModifiedEnabled") || _modifiedDict.Contains("IsNotDefaultEnabled"))
            {    // Show "-" instead of default value
                needLogon = true;
            }

            // Panel customization
            if (_isNinth && (IsClientUI == false))
            {
                // Example: ModifiedEnabled true and IsNotDefaultEnabled false give "1,0". In this
                // branch the string is only handed to the factory, not stored in AppSettings; in
                // the other branch the factory gets null.
                if (needLogon)
                {
                    // Set ModifiedEnabled
                    summaryColumnSetting = ((ModifiedEnabled ? "1" : "0") + "," + (IsNotDefaultEnabled ? "1" : "0"));
                }

                if (_modifiedDict != null)
                {
                    // Edits are folded into _originalDict first, so the dictionary sent below
                    // holds every loaded key with its new value.
                    _originalDict.Merge(_modifiedDict);
                    if (_summary != null)
                    {
                        _summary.Merge(_originalDict);
                    }

                    // Core
                    PropDict set = new PropDict();
                    // The service call carries the current logon level and user name together with
                    // the full column info.
                    set.Add<UInt32>("LogonLevel", (UInt32)SystemState.LogonState.CurrentLevel);
                    set.Add<String>("LogonUser", SystemState.LogonState.CurrentUserName);
                    set.Add<PropDict>("SummaryColumnInfo", _originalDict);

                    // A failed call only shows an error message; completed(true) below does not
                    // depend on the service result.
                    ServiceLocator.General.SetUserInfo(set, (res, ret) =>
                    {
                        // Service Begin
                        if (ret != ServiceResult.Success)
                        {
                            TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        } // Service End
                    });
                }
            }
            else
            {
                if (needLogon)
                {
                    // Set ModifiedEnabled
                    AppSettings.Current.SummaryColumnSetting = ((ModifiedEnabled ? "1" : "0") + "," + (IsNotDefaultEnabled ? "1" : "0"));
                }

                if (_modifiedDict.Contains("JobPropMemoryPreState"))
                {
                    AppSettings.Current.JobPropMemoryPreState = this.MemoryPreState;

                    // Turning memory off also resets the stored pre-state through
                    // JobPropsBaseModel.
                    if (MemoryPreState == false)
                    {
                        JobPropsBaseModel.InitializeJobPropPreState();   
                    }
                }

                if (_modifiedDict.Contains("JobPropFirstTab"))
                {
                    AppSettings.Current.JobPropFirstTab = this.JobPropFirstTab;
                    // The new first tab is applied to JobPropsBaseModel as well as saved.
                    JobPropsBaseModel.ChangeFirstTab(this.JobPropFirstTab);
                }
                if (_modifiedDict.Contains("SummaryFilterType"))
                {
                    AppSettings.Current.SummaryFilterType = this.SummaryFilterType;
                }
            }

            // Set Facory
            _factory.SetFactoryProps(summaryColumnSetting, needLogon);

            // Completed
            completed(true);
        }

        //
        // Fields
        //
        SummaryColumnDialogFactory _factory;
        PropDict _summary;
        /// <summary>
        /// Fixed in the constructor from the theme, so a later theme change does not switch the
        /// store an existing model uses.
        /// </summary>
        bool _isNinth;
    }
}
