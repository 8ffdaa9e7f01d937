/*
 * Base for settings objects backed by the application's isolated storage settings. The constructor
 * fetches that store, then Reset seeds each public property marked with DefaultValueAttribute,
 * keyed by the property name, when the store lacks that key. The indexer and helpers read and
 * write the same store by key.
 */
using System;
using VELDEVAN.Foundation.Attrs;
using System.Reflection;
using VELDEVAN.Portability;

namespace VELDEVAN.Foundation.Settings
{
    public abstract class ApplicationSettingsBase : NotificationObject
    {
        IsolatedStorageSettings _settings;

        public ApplicationSettingsBase()
        {
            try { _settings = VELDEVAN.Portability.IsolatedStorageSettings.ApplicationSettings; }
            catch (Exception ex) { Logger.Error(ex.ToString()); }

            this.Reset();
        }

        public virtual object this[string key]
        {
            get
            {
                return _settings[key];
            }
            set
            {
                // != on object compares references, so boxed values that are equal still count as
                // changed and raise a notification.
                if (_settings[key] != value)
                {
                    _settings[key] = value;
                    OnPropertyChanged(key);
                }
            }
        }

        protected void Add(string key, object val)
        {
            _settings[key] = val;
        }

        public void SetValue(String key, Object val)
        {
            _settings.SetValue(key, val);
        }

        public virtual bool Contains(string key)
        {
            return _settings.Contains(key);
        }

        public virtual void Reset()
        {
            foreach (PropertyInfo p in this.GetType().GetProperties())
                foreach (Object attr in p.GetCustomAttributes(typeof(DefaultValueAttribute), true))
                {
                    DefaultValueAttribute d = attr as DefaultValueAttribute;
                    // Stored values are kept; only missing keys take the attribute's InitialValue.
                    if (!_settings.ContainsEx(p.Name)) _settings[p.Name] = d.InitialValue;
                }
        }
    }
}
