/*
 * Saves per-user job property state and reads or writes summary settings, picking the store from
 * the theme and the option kind. SaveUserInfo puts the logon level, the user name and the expander
 * and tree layout into a property dictionary and passes it to the general service.
 * GetSummarySetting and both SetSummarySetting overloads follow one routing rule: under the
 * Framework theme, for option kinds other than Driver and DropUtility, they use SummaryColumnInfo
 * instead of the application settings.
 */
using System;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Utils;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.Utils;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.SystemState;

namespace TalviTec.PPSP.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        #region properties
        private static readonly string HEADER_PATH = "TalviTec.PPSP.JobProperty.Views.";
        private static readonly string DEFAULT_VALUE = "DefaultValue";

        private static string _defaultSettings = "Collated,BothSidedPrint";

        /// <summary>
        /// These public static fields belong to the class, so every instance shares them.
        /// </summary>
        public static double preScrollOffset = 0;
        public static string DefaultTreeItem = null;

        private static string _selectedTreeItem = null;
        #endregion

        #region save setting
        public void SaveUserInfo()
        {
            // Nothing is saved when the data type is FETCH.
            if (DataType == CommonInfoEnum.COMM_INPUT_FILE.FETCH)
            {
                return;
            }

            // When the stored JobPropMemoryPreState flag is false, the pre-state is initialised
            // before the user info is collected.
            if (!(bool)GetSummarySetting("JobPropMemoryPreState"))
            {
                InitializeJobPropPreState();
            }

            var info = new PropDict();
            // The logon level is stored as its uint value.
            info.Add("LogonLevel", (uint)LogonState.CurrentLevel);
            info.Add("LogonUser", LogonState.CurrentUserName);
            info.Add("JobPropsExpanderInfo", JobPropsExpanderInfo);
            info.Add("AdvancedTreeInfo", AdvancedTreeInfo);

            // The completion handler is empty, so nothing here acts on the outcome of the call.
            ServiceLocator.General.SetUserInfo(info, (res, ret) =>
            {
            });
        }

        /// <summary>
        /// The application settings must hold a non-null value for the key, even when the value
        /// returned comes from SummaryColumnInfo. For example, a key held only in SummaryColumnInfo
        /// gives null.
        /// </summary>
        public object GetSummarySetting(string key)
        {
            object value = AppSettings.Current.Get(key);
            if (null != value)
            {
                if ((SystemConfiguration.Current.Theme == ThemeType.Framework)
                    && SummaryColumnInfo.Contains(key)
                    && OptionKind != PrintOptionKind.Driver
                    && OptionKind != PrintOptionKind.DropUtility)
                {
                    return SummaryColumnInfo.Get<object>(key);
                }
                return value;
            }
            return null;
        }

        /// <summary>
        /// Each write goes to exactly one store. Under the routing rule, SummaryColumnInfo is set
        /// even for a key it does not yet hold, and the application settings keep their old value.
        /// </summary>
        public void SetSummarySetting(string key, bool value)
        {
            if ((SystemConfiguration.Current.Theme == ThemeType.Framework)
                && OptionKind != PrintOptionKind.Driver
                && OptionKind != PrintOptionKind.DropUtility)
            {
                SummaryColumnInfo.Set(key, value);
            }
            else
            {
                AppSettings.Current.Set(key, value);
            }
        }

        /// <summary>
        /// Uses the same routing as the bool overload, for string values.
        /// </summary>
        public void SetSummarySetting(string key, string value)
        {
            if ((SystemConfiguration.Current.Theme == ThemeType.Framework)
                && OptionKind != PrintOptionKind.Driver
                && OptionKind != PrintOptionKind.DropUtility)
            {
                SummaryColumnInfo.Set(key, value);
            }
            else
            {
                AppSettings.Current.Set(key, value);
            }
        }
        #endregion
    }
    public class PaperWeightItemModel
    {
        public string Value { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The list shows Name. Value is not displayed.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
