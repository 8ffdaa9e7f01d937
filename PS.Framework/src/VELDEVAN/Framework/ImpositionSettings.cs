/*
 * Holds five imposition display options in one shared instance, cached in a dictionary and backed
 * by AppSettings.Current. The first read of Current builds the instance, and its constructor
 * copies each value from AppSettings into the cache. After that, getters read only the cache,
 * while setters write to both the cache and AppSettings.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Services;
using System.Collections.Generic;

namespace VELDEVAN.Framework
{
    public class ImpositionSettings
    {
        #region private fields

        /// <summary>
        /// Created lazily by the Current getter and kept for the rest of the process.
        /// </summary>
        private static ImpositionSettings _current;
        /// <summary>
        /// Keyed by the same names as the AppSettings entries. Getters cast the stored object back
        /// to the property type, so a value of another type throws InvalidCastException when read.
        /// </summary>
        private Dictionary<string, object> _settings = new Dictionary<string, object>();
        #endregion

        #region Constructor

        /// <summary>
        /// initialize instance
        /// </summary>
        private ImpositionSettings()
        {
            Logger.Info("ImpositionSettings constructed");
            this._load();
        }

        public static ImpositionSettings Current
        {
            get
            {
                // Only the first access constructs and loads; every later access returns the same
                // object without reloading.
                _current = _current == null ? new ImpositionSettings() : _current;
                return _current;
            }
        }

        /// <summary>
        /// ImpositionPropsSettingMode
        /// </summary>
        public string ImpositionPropsSettingMode
        {
            // Reads the cache only, so a change made to AppSettings.Current by other code after
            // loading is not seen here.
            get { return (string)this._settings["ImpositionPropsSettingMode"]; }
            set { this._setValue("ImpositionPropsSettingMode", value); }
        }

        /// <summary>
        /// ImpositionDisplayMode
        /// </summary>
        public string ImpositionDisplayMode
        {
            get { return (string)this._settings["ImpositionDisplayMode"]; }
            set { this._setValue("ImpositionDisplayMode", value); }
        }
        /// <summary>
        /// ImpositionShowPageSize
        /// </summary>
        public bool ImpositionShowPageSize
        {
            get { return (bool)this._settings["ImpositionShowPageSize"]; }
            set { this._setValue("ImpositionShowPageSize", value); }
        }

        /// <summary>
        /// ImpositionShowSettingGuide
        /// </summary>
        public bool ImpositionShowSettingGuide
        {
            get { return (bool)this._settings["ImpositionShowSettingGuide"]; }
            set { this._setValue("ImpositionShowSettingGuide", value); }
        }

        /// <summary>
        /// ImpositionSettingGuideColor
        /// </summary>
        public string ImpositionSettingGuideColor
        {
            get { return (string)this._settings["ImpositionSettingGuideColor"]; }
            set { this._setValue("ImpositionSettingGuideColor", value); }
        }

        public bool IsStandaloneMode
        {
            // Not cached: it is read from ServiceLocator on every access.
            get { return ServiceLocator.Standalone; }
        }

        #endregion


        #region private methods

        private void _load()
        {
            this._settings["ImpositionShowPageSize"] = this._loadAppSetting<bool>("ImpositionShowPageSize");
            _settings["ImpositionDisplayMode"] = _loadAppSetting<string>("ImpositionDisplayMode");
            this._settings["ImpositionPropsSettingMode"] = this._loadAppSetting<string>("ImpositionPropsSettingMode");
            this._settings["ImpositionShowSettingGuide"] = this._loadAppSetting<bool>("ImpositionShowSettingGuide");
            this._settings["ImpositionSettingGuideColor"] = this._loadAppSetting<string>("ImpositionSettingGuideColor");
        }

        /// <summary>
        /// This is an unboxing cast. A null value read for a bool key throws
        /// NullReferenceException, while a null value for a string key comes back as null.
        /// </summary>
        private T _loadAppSetting<T>(string key)
        {
            return (T)AppSettings.Current[key];
        }

        /// <summary>
        /// Writes the cache first and then AppSettings, so the cache already holds the new value if
        /// the AppSettings write throws.
        /// </summary>
        private void _setValue<T>(string key, T value)
        {
            this._settings[key] = value;
            AppSettings.Current[key] = value;
        }

        #endregion
    }
}
