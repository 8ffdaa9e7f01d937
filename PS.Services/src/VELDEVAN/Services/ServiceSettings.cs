using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Attrs;
using VELDEVAN.Foundation.Settings;

namespace VELDEVAN.Services
{
    /// <summary>
    /// Hold application settings.
    /// </summary>
    public class ServiceSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// holds the current settings instance.
        /// will be initialized once first and only used when needed.
        /// </summary>
        private static ServiceSettings _current;

        private ServiceSettings()
        {
            Logger.Info("ServiceSettings constructed");
        }

        public static ServiceSettings Current
        {
            get
            {
                // Builds the instance on first read and keeps it, so later reads share one
                // settings object. There is no lock, so concurrent first reads may construct more
                // than once.
                ServiceSettings p = _current != null ? _current : new ServiceSettings();
                _current = p;
                return p;
            }
        }

        /// <summary>
        /// Used when no stored value exists. The getter casts straight to int.
        /// </summary>
        [DefaultValue(3)]
        public int ConnectionTimeOut
        {
            get { return (int)this["ConnectionTimeOut"]; }
            set { this["ConnectionTimeOut"] = value; }
        }
    }
}
