/*
 * Exposes one shared object per group of localized strings for XAML binding, and switches the
 * application's display and date cultures. The string objects live in static fields behind
 * instance properties whose setters raise PropertyChanged, so bound text is read again when an
 * object is replaced. Setting Culture changes the thread's UI culture and replaces every string
 * object on the instance stored in application resources under "ResourceWrapper". It then points
 * the Telerik LocalizationManager at the new culture. DateCulture changes the thread's formatting
 * culture, and initCultureSetting sets both and then adjusts the date format.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using Telerik.Windows.Controls;
using System;
using System.Threading;
using System.Windows;
using System.Globalization;

namespace VELDEVAN.Foundation.Localizability
{
    // resource wrapper
    public sealed class ResourceWrapper : NotificationObject
    {
        /// <summary>
        /// Static, so every ResourceWrapper instance reads and writes the same objects. A setter on
        /// one instance raises PropertyChanged only for bindings on that instance.
        /// </summary>
        private static ApplicationStrings _applicationStrings = new ApplicationStrings();
        private static EnumStrings _enumStrings = new EnumStrings();
        private static MenuStrings _menuStrings = new MenuStrings();
        private static ComboStrings _comboStrings = new ComboStrings();
        private static TabStrings _tabStrings = new TabStrings();
        private static DataGridStrings _dataGridStrings = new DataGridStrings();
        private static TreeStrings _treeStrings = new TreeStrings();
        private static MessageStrings _messageStrings = new MessageStrings();
        private static ValidationStrings _validationStrings = new ValidationStrings();
        private static ServiceResultStrings _serviceResultStrings = new ServiceResultStrings();
        private static OperationStrings _operationStrings = new OperationStrings();
        private static HelpStrings _helpStrings = new HelpStrings();
        private static JobPropertyStrings _jobPropertyStrings = new JobPropertyStrings();
        private static JobPropHelpStrings _jobPropHelpStrings = new JobPropHelpStrings();

        /// <summary>
        /// Like every property below, the setter raises the notification on each assignment, even
        /// of the same object.
        /// </summary>
        public ApplicationStrings ApplicationStrings {
            get { return _applicationStrings; }
            set { 
                _applicationStrings = value;
                OnPropertyChanged("ApplicationStrings");
            }
        }

        public EnumStrings EnumStrings
        {
            get { return _enumStrings; }
            set
            {
                _enumStrings = value;
                OnPropertyChanged("EnumStrings");
            }
        }

        public MenuStrings MenuStrings
        {
            get { return _menuStrings; }
            set
            {
                _menuStrings = value;
                OnPropertyChanged("MenuStrings");
            }
        }

        public ComboStrings ComboStrings
        {
            get { return _comboStrings; }
            set
            {
                _comboStrings = value;
                OnPropertyChanged("ComboStrings");
            }
        }

        public TabStrings TabStrings
        {
            get { return _tabStrings; }
            set
            {
                _tabStrings = value;
                OnPropertyChanged("TabStrings");
            }
        }

        public DataGridStrings DataGridStrings
        {
            get { return _dataGridStrings; }
            set
            {
                _dataGridStrings = value;
                OnPropertyChanged("DataGridStrings");
            }
        }

        public TreeStrings TreeStrings
        {
            get { return _treeStrings; }
            set
            {
                _treeStrings = value;
                OnPropertyChanged("TreeStrings");
            }
        }

        public MessageStrings MessageStrings
        {
            get { return _messageStrings; }
            set
            {
                _messageStrings = value;
                OnPropertyChanged("MessageStrings");
            }
        }

        public ValidationStrings ValidationStrings
        {
            get { return _validationStrings; }
            set
            {
                _validationStrings = value;
                OnPropertyChanged("ValidationStrings");
            }
        }

        public ServiceResultStrings ServiceResultStrings
        {
            get { return _serviceResultStrings; }
            set
            {
                _serviceResultStrings = value;
                OnPropertyChanged("ServiceResultStrings");
            }
        }

        public OperationStrings OperationStrings
        {
            get { return _operationStrings; }
            set
            {
                _operationStrings = value;
                OnPropertyChanged("OperationStrings");
            }
        }

        public HelpStrings HelpStrings
        {
            get { return _helpStrings; }
            set
            {
                _helpStrings = value;
                OnPropertyChanged("HelpStrings");
            }
        }

        public JobPropertyStrings JobPropertyStrings
        {
            get { return _jobPropertyStrings; }
            set
            {
                _jobPropertyStrings = value;
                OnPropertyChanged("JobPropertyStrings");
            }
        }

        public JobPropHelpStrings JobPropHelpStrings
        {
            get { return _jobPropHelpStrings; }
            set
            {
                _jobPropHelpStrings = value;
                OnPropertyChanged("JobPropHelpStrings");
            }
        }

        /// <summary>
        /// Both stay null until their setters run, so reading Culture or DateCulture before that
        /// throws NullReferenceException.
        /// </summary>
        private static CultureInfo _currentCulture;
        private static CultureInfo _currentDateCulture;
        public static string Culture
        {
	        get { return _currentCulture.Name; }
	        set
            {
                // An unknown culture name makes the CultureInfo constructor throw, and nothing
                // below runs.
                _currentCulture = new CultureInfo(value);
                // Only the calling thread's UI culture is changed.
                Thread.CurrentThread.CurrentUICulture = _currentCulture;

                // The wrapper must be registered in Application.Current.Resources under this key.
                // The setters are called on that instance so its bindings get the notifications.
                ResourceWrapper global = Application.Current.Resources["ResourceWrapper"] as ResourceWrapper;
                // Each property gets a fresh object through its setter, which raises
                // PropertyChanged and makes bound controls read their text again.
                global.ApplicationStrings = new ApplicationStrings();
                global.EnumStrings = new EnumStrings();
                global.MenuStrings = new MenuStrings();
                global.ComboStrings = new ComboStrings();
                global.TabStrings = new TabStrings();
                global.DataGridStrings = new DataGridStrings();
                global.TreeStrings = new TreeStrings();
                global.MessageStrings = new MessageStrings();
                global.ValidationStrings = new ValidationStrings();
                global.ServiceResultStrings = new ServiceResultStrings();
                global.OperationStrings = new OperationStrings();
                global.HelpStrings = new HelpStrings();
                global.JobPropertyStrings = new JobPropertyStrings();
                global.JobPropHelpStrings = new JobPropHelpStrings();

                // The Telerik localization manager is created on first use. It then gets the same
                // culture and the RadControlStrings resource manager for the strings of Telerik
                // controls.
                if (LocalizationManager.Manager == null)
                    LocalizationManager.Manager = new LocalizationManager();
                LocalizationManager.Manager.Culture = _currentCulture;
                LocalizationManager.Manager.ResourceManager = RadControlStrings.ResourceManager;
            }
        }

        public static string DateCulture
        {
            get { return _currentDateCulture.Name; }
            set
            {
                _currentDateCulture = new CultureInfo(value);
                // The calling thread's CurrentCulture governs how dates and numbers are formatted
                // and parsed.
                Thread.CurrentThread.CurrentCulture = _currentDateCulture;
            }
        }

        /// <summary>
        /// 表示言語と日付の言語、週の始まり("SUN", "MON", ...)、短い日付の書式を設定する
        /// </summary>
        public static void initCultureSetting(string culture, string dateCulture, string weekStart, string shortDateFormat)
        {
            // DateCulture has to be set before the format lookup below, because the format is read
            // from _currentDateCulture.
            Culture = culture;
            DateCulture = dateCulture;
            // A CultureInfo built with its constructor is writable, and this is the same object
            // the thread now uses, so the changes below take effect in that thread's formatting.
            DateTimeFormatInfo format = _currentDateCulture.DateTimeFormat;
            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
            {
                // Matches by prefix of the upper-case English day name: "MON" matches MONDAY, so
                // the week starts on Monday. A value matching no day leaves FirstDayOfWeek as the
                // culture set it.
                if (day.ToString().ToUpperInvariant().StartsWith(weekStart))
                {
                    format.FirstDayOfWeek = day;
                }
            }
            // A null or empty format keeps the culture's own short date pattern.
            if (!string.IsNullOrEmpty(shortDateFormat))
            {
                format.ShortDatePattern = shortDateFormat;
            }
        }
    }
}
