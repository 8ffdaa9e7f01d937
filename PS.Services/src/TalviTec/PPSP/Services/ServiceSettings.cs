/*
 * Holds the service settings as a single shared object built on ApplicationSettingsBase, created
 * when Current is first read. ConnectionTimeOut is read from and written to the base class's
 * string-keyed indexer.
 */
using System;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Foundation.Settings;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services
{
    public class ServiceSettings : ApplicationSettingsBase
    {
        private static ServiceSettings _current;

        private ServiceSettings()
        {
            Logger.Info("ServiceSettings constructed");
        }

        public static ServiceSettings Current
        {
            get
            {
                // The first read creates the instance and stores it, and later reads return that
                // same instance.
                ServiceSettings settings = _current ?? new ServiceSettings();
                _current = settings;
                return settings;
            }
        }

        /// <summary>
        /// The attribute declares 2 as this setting's default value.
        /// </summary>
        [DefaultValue(2)]
        public Int32 ConnectionTimeOut
        {
            get { return (Int32)this["ConnectionTimeOut"]; }
            set { this["ConnectionTimeOut"] = value; }
        }
    }
}
