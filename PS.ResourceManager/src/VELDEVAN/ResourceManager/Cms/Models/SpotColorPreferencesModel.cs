/*
 * Holds the spot colour preferences (printer, colour mode, profile value and text, intent). Load
 * copies them from AppSettings.Current, and Apply writes them back after one check. These same
 * settings are what SpotColorPaletteModel reads for every service request and partly resets when a
 * spot colour is not found, so the two models share state only through AppSettings.Current.
 */
namespace VELDEVAN.ResourceManager.Cms.Models
{
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.Framework.Printer.Models;
    using VELDEVAN.Foundation;
    using static VELDEVAN.Services.CommonInfoEnum;
    using System;
    using System.Windows;

    /// <summary>
    /// RscCmsSpot Preferences Model
    /// </summary>
    public class SpotColorPreferencesModel : PropsDialogModel
    {
        #region Property

        /// <summary>
        /// _isShowPrint
        /// </summary>
        private Visibility _isShowPrint = Visibility.Collapsed;

        /// <summary>
        /// IsShowPrint
        /// </summary>
        public System.Windows.Visibility IsShowPrint
        {
            // Read-only: the backing field starts Collapsed, and this class has no setter for it.
            get
            {
                return this._isShowPrint;
            }
        }

        /// <summary>
        /// SpotColorPreferencesFactory
        /// </summary>
        private SpotColorPreferencesFactory _factory;

        /// <summary>
        /// _printer
        /// </summary>
        private string _printer = string.Empty;

        /// <summary>
        /// Printer
        /// </summary>
        public string Printer
        {
            get
            {
                return this._printer;
            }

            set
            {
                this._printer = value;
                this.OnPropertyChanged("Printer");
            }
        }

        /// <summary>
        /// _colorMode
        /// </summary>
        private string _colorMode = string.Empty;

        /// <summary>
        /// ColorMode
        /// </summary>
        public string ColorMode
        {
            get
            {
                return this._colorMode;
            }

            set
            {
                this._colorMode = value;
                this.OnPropertyChanged("ColorMode");
            }
        }

        /// <summary>
        /// PROFILE_DEFAULT_VALUE
        /// </summary>
        private const string PROFILE_DEFAULT_VALUE = "DEFAULT";

        /// <summary>
        /// _profileValue
        /// </summary>
        private string _profileValue = PROFILE_DEFAULT_VALUE.ToUpper();

        /// <summary>
        /// ProfileValue
        /// </summary>
        public string ProfileValue
        {
            // Starts as "DEFAULT", the value SpotColorPaletteModel also writes back when a
            // resource is missing. Load replaces it with the stored setting.
            get
            {
                return this._profileValue;
            }

            set
            {
                this._profileValue = value;
                this.OnPropertyChanged("ProfileValue");
            }
        }

        /// <summary>
        /// _profileText
        /// </summary>
        private string _profileText = string.Empty;

        /// <summary>
        /// ProfileText
        /// </summary>
        public string ProfileText
        {
            get
            {
                return this._profileText;
            }

            set
            {
                this._profileText = value;
                this.OnPropertyChanged("ProfileText");
            }
        }

        /// <summary>
        /// _intent
        /// </summary>
        private int _intent = 2;

        /// <summary>
        /// Intent
        /// </summary>
        public int Intent
        {
            // Starts at 2 until Load copies SpotColorPreferencesIntent.
            get
            {
                return this._intent;
            }

            set
            {
                this._intent = value;
                this.OnPropertyChanged("Intent");
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// SpotColorPreferencesModel
        /// </summary>
        /// <param name="factory">SpotColorPreferencesFactory</param>
        public SpotColorPreferencesModel(SpotColorPreferencesFactory factory)
        {
            this._factory = factory;
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Load(Action<bool> completed)
        {
            // Printer
            this.Printer = AppSettings.Current.PreferencesPrinter;

            // ColorMode
            this.ColorMode = AppSettings.Current.PreferencesColorMode;

            // ProfileValue
            this.ProfileValue = AppSettings.Current.PreferencesProfileValue;
            
            // ProfileText
            this.ProfileText = AppSettings.Current.PreferencesProfileText;

            // Intent
            this.Intent = AppSettings.Current.SpotColorPreferencesIntent;
            
            // Load only copies settings in memory and has no failure path, so it always reports
            // true.
            completed(true);
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Apply(Action<bool> completed)
        {
            // Console log.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.SpotColorPreferences);

            // Enum ToString gives the member name, so a ProfileValue of "ORIGINAL" with empty
            // ProfileText is rejected before anything is saved.
            if (this.ProfileValue == COMM_MEDIA_TYPE.ORIGINAL.ToString() && string.IsNullOrEmpty(this.ProfileText))
            {
                AsyncMessage.ShowErrorMessage(null, "spotColor_preference_name_isnull_fail");
                completed(false);
                return;
            }

            // Settings are written only after the check passes, so a rejected Apply leaves
            // AppSettings unchanged for the palette model.
            AppSettings.Current.PreferencesPrinter = this.Printer;
            AppSettings.Current.PreferencesColorMode = this.ColorMode;
            AppSettings.Current.PreferencesProfileValue = this.ProfileValue;
            AppSettings.Current.PreferencesProfileText = this.ProfileText;
            AppSettings.Current.SpotColorPreferencesIntent = this.Intent;

            // The factory gets null for both arguments, whereas the palette model passes the saved
            // name as the second.
            this._factory.SetFactoryProps(null, null);
            completed(true);
        }

        #endregion
    }
}
