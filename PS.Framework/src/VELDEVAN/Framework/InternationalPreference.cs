/*
 * Holds the locale, date-format, length-unit and file-size-unit choices in a lazily created shared
 * instance and uses them to turn values into display text. Lengths arrive in CEP units (14400 per
 * inch, 200 per point) or the finer CEP2 scale (72000 per inch, 1000 per point). Each is converted
 * to mm, inch, pt or dots, rounded by one of three private helpers, then formatted through
 * ConvertNumFormat with a culture picked by CurrentLocale. Dates use culture objects built on
 * first read from CurrentDateFormat and cached until SetInternationalPreference clears them.
 * GetServerReport builds a separate instance from server settings without touching Current.
 */
namespace VELDEVAN.Framework
{
    using System;
    using System.Globalization;
    using System.Text.RegularExpressions;

    using static VELDEVAN.Controls.Theme;
    using VELDEVAN.Foundation;
    using VELDEVAN.Services;

    public class InternationalPreference
    {
        /// <summary>
        /// Backing field for Current; it is created on the first read and reused afterwards, so
        /// every caller of Current shares one set of preferences.
        /// </summary>
        private static InternationalPreference _current;

        /// <summary>
        /// CEP units per inch; dividing by RATIO_OF_PT_TO_CEP gives 72 points per inch, the same
        /// ratio the CEP2 pair below keeps (72000 / 1000).
        /// </summary>
        private const double RATIO_OF_INCH_TO_CEP = 14400;
        private const double RATIO_OF_PT_TO_CEP = 200;
        private const double RATIO_OF_INCH_TO_MM = 25.4;

        /// <summary>
        /// Finer scale for the ...2 methods; one CEP2 unit is a fifth of a CEP unit, since 72000 /
        /// 14400 = 5.
        /// </summary>
        private const double RATIO_OF_INCH_TO_CEP2 = 72000;
        private const double RATIO_OF_PT_TO_CEP2 = 1000;

        /// <summary>
        /// Dots per inch for ConvertCepToDot and ConvertDotToCep; 300 is used only when AppSettings
        /// has the dot-unit flag set and a dot unit other than UNIT_600.
        /// </summary>
        private const double RATIO_OF_INCH_TO_DOT = 600;
        private const double RATIO_OF_INCH_TO_DOT_300 = 300;

        /// <summary>
        /// These defaults hold until SetInternationalPreference or the setters replace them. The
        /// unit switches match only "mm", "inch" and "pt"; any other value passes numbers through
        /// unscaled.
        /// </summary>
        private string _currentLocale = "ja-JP";
        private string _currentDateFormat = "ja-JP";
        private string _currentUnit = "mm";
        /// <summary>
        /// Reference time for the UTC offset properties; its Kind is Unspecified, so ToLocalTime
        /// treats it as UTC and the difference is the local offset at that moment.
        /// </summary>
        private DateTime _date = new DateTime(2000, 1, 1);

        /// <summary>
        /// Prebuilt cultures read only by ConvertNumFormat and chosen by CurrentLocale; they are
        /// separate from the cached culture properties and are not rebuilt by
        /// SetInternationalPreference.
        /// </summary>
        private CultureInfo _jpCulture = new CultureInfo("ja-JP");
        private CultureInfo _usCulture = new CultureInfo("en-US");
        private CultureInfo _twCulture = new CultureInfo("zh-TW");
        private CultureInfo _krCulture = new CultureInfo("ko-KR");
        private CultureInfo _thCulture = new CultureInfo("th-TH");
        private CultureInfo _frCulture = new CultureInfo("fr-FR");
        private CultureInfo _cnCulture = new CultureInfo("zh-CN");
        private CultureInfo _deCulture = new CultureInfo("de-DE");
        private CultureInfo _itCulture = new CultureInfo("it-IT");
        private CultureInfo _esCulture = new CultureInfo("es-ES");
        private CultureInfo _ptCulture = new CultureInfo("pt-PT");
        private CultureInfo _arCulture = new CultureInfo("ar");

        /// <summary>
        /// Lazy caches behind the three CultureInfo properties; null means the culture is built
        /// from the current string on its next read.
        /// </summary>
        private CultureInfo _currentLocaleCultureInfo;
        private CultureInfo _currentDateFormatCultureInfo;
        private CultureInfo _currentNumFormatCultureInfo;
        private string _currentFileSizeUnit = "KB";

        /// <summary>
        /// Private, so outside code reaches the shared instance through Current; GetServerReport is
        /// where the class makes extra instances of its own.
        /// </summary>
        private InternationalPreference()
        {
        }

        public static InternationalPreference Current => _current ?? (_current = new InternationalPreference());

        /// <summary>
        /// Replaces all four preference strings without checking them, resets _date and clears the
        /// three culture caches, so the next date or parse call builds cultures from the new
        /// strings. A null or unusable name only fails then, when the culture is constructed.
        /// </summary>
        public void SetInternationalPreference(string locale, string date, string unit, string fileSize)
        {
            CurrentLocale = locale;
            CurrentDateFormat = date;
            CurrentUnit = unit;
            CurrentFileSizeUint = fileSize;

            _date = new DateTime(2000, 1, 1);

            // Clearing is what makes the new names take effect. Assigning CurrentLocale or
            // CurrentDateFormat through their setters alone leaves any culture already cached in
            // place.
            _currentLocaleCultureInfo = null;
            _currentDateFormatCultureInfo = null;
            _currentNumFormatCultureInfo = null;
        }

        /// <summary>
        /// Setting this changes ConvertNumFormat at once, because its switch reads the string on
        /// each call. It does not change a CurrentLocaleCultureInfo or CurrentNumFormatCultureInfo
        /// that has already been built.
        /// </summary>
        public string CurrentLocale
        {
            get => _currentLocale;

            set => _currentLocale = value;
        }

        /// <summary>
        /// The date-pattern switches read this string directly, but CurrentDateFormatCultureInfo is
        /// built from it only once, under the same caching rule as CurrentLocale.
        /// </summary>
        public string CurrentDateFormat
        {
            get => _currentDateFormat;

            set => _currentDateFormat = value;
        }

        /// <summary>
        /// Chooses the branch in every ConvertCepToUi* and ConvertUiToCep* method; the match is
        /// case-sensitive, so "MM" or "Inch" fall to the pass-through default.
        /// </summary>
        public string CurrentUnit
        {
            get => _currentUnit;

            set => _currentUnit = value;
        }

        #region ConvertDate

        /// <summary>
        /// The standard formats in this region ("d", "D", "t", "T", "F", "G") take their patterns,
        /// names and separators from CurrentDateFormatCultureInfo; the overloads without a
        /// parameter format DateTime.Now.
        /// </summary>
        public string ConvertShortDateString(DateTime time)
        {
            return time.ToString("d", CurrentDateFormatCultureInfo);
        }

        public string ConvertShortDateString()
        {
            return DateTime.Now.ToString("d", CurrentDateFormatCultureInfo);
        }

        public string ConvertLongDateString(DateTime time)
        {
            return time.ToString("D", CurrentDateFormatCultureInfo);
        }

        public string ConvertLongDateString()
        {
            return DateTime.Now.ToString("D", CurrentDateFormatCultureInfo);
        }

        public string ConvertShortTimeString(DateTime time)
        {
            return time.ToString("t", CurrentDateFormatCultureInfo);
        }

        public string ConvertShortTimeString()
        {
            return DateTime.Now.ToString("t", CurrentDateFormatCultureInfo);
        }

        public string ConvertLongTimeString(DateTime time)
        {
            return time.ToString("T", CurrentDateFormatCultureInfo);
        }

        public string ConvertLongTimeString()
        {
            return DateTime.Now.ToString("T", CurrentDateFormatCultureInfo);
        }

        /// <summary>
        /// Uses a fixed custom pattern per CurrentDateFormat instead of the culture's "G"; the
        /// quoted '/', '-', '.' and ':' stay literal. No culture is passed, so the thread's current
        /// culture supplies the "tt" designator and calendar. Unlisted values such as "ar" get the
        /// en-US pattern.
        /// </summary>
        public string ConvertShortDateTimeString(DateTime time)
        {
            switch (CurrentDateFormat)
            {
                case "ja-JP":
                    return time.ToString("yyyy'/'MM'/'dd H':'mm':'ss");

                case "en-US":
                    return time.ToString("M'/'d'/'yyyy h':'mm':'ss tt");

                case "en-AU":
                    return time.ToString("d'/'MM'/'yyyy h':'mm':'ss tt");

                case "zh-TW":
                    return time.ToString("yyyy'/'M'/'d tt hh':'mm':'ss");

                case "ko-KR":
                    return time.ToString("yyyy'-'MM'-'dd tt h':'mm':'ss");

                case "zh-CN":
                    return time.ToString("yyyy'/'M'/'d H':'mm':'ss");

                case "th-TH":
                    return time.ToString("d'/'M'/'yyyy H':'mm':'ss");

                case "de-DE":
                    return time.ToString("dd'.'MM'.'yyyy H':'mm':'ss");

                case "it-IT":
                    return time.ToString("d'/'M'/'yyyy H':'mm':'ss");

                case "es-ES":
                case "fr-FR":
                case "pt-BR":
                case "pt-PT":
                    return time.ToString("d'/'M'/'yyyy H':'mm':'ss");

                case "nl-NL":
                    return time.ToString("d'-'M'-'yyyy H':'mm':'ss");

                default:
                    return time.ToString("M'/'d'/'yyyy h':'mm':'ss tt");
            }
        }

        /// <summary>
        /// Unlike the overload above, this goes through the culture's "G" pattern, so the two can
        /// produce different text for the same moment.
        /// </summary>
        public string ConvertShortDateTimeString()
        {
            return DateTime.Now.ToString("G", CurrentDateFormatCultureInfo);
        }

        public string ConvertLongDateTimeString(DateTime time)
        {
            return time.ToString("F", CurrentDateFormatCultureInfo);
        }

        public string ConvertLongDateTimeString()
        {
            return DateTime.Now.ToString("F", CurrentDateFormatCultureInfo);
        }

        public string ConvertMonthDayTimeString(DateTime time)
        {
            // Removes the year and one neighbouring separator from the culture's short date
            // pattern: "yyyy/MM/dd" becomes "MM/dd", "M/d/yyyy" becomes "M/d" and "dd.MM.yyyy"
            // becomes "dd.MM". A year not next to '/', '.', '-' or a space is kept.
            var shortDatePattern =
                Regex.Replace(CurrentDateFormatCultureInfo.DateTimeFormat.ShortDatePattern, @"(yy(yy)?[/\.\- ]|[/\.\- ]yy(yy)?)", "");
            // The reduced pattern is a custom format, so any unquoted '/' in it is still replaced
            // by the culture's date separator.
            var dateStr = time.ToString(shortDatePattern, CurrentDateFormatCultureInfo);
            var timeStr = time.ToString("t", CurrentDateFormatCultureInfo);

            return $"{dateStr} {timeStr}";
        }

        /// <summary>
        /// Order and name length depend on CurrentDateFormat. For en-US and en-AU the abbreviated
        /// day name comes first. For zh-TW, ko-KR and zh-CN the full name is appended. Every other
        /// value, ja-JP included, appends the abbreviated name. Names come from
        /// CurrentDateFormatCultureInfo.
        /// </summary>
        public string ConvertDateWithDayofWeek(DateTime time)
        {
            var shortDateString = ConvertShortDateString(time);
            switch (CurrentDateFormat)
            {
                case "en-US":
                case "en-AU":
                    return
                        $"{CurrentDateFormatCultureInfo.DateTimeFormat.GetAbbreviatedDayName(time.DayOfWeek)} {shortDateString}";

                case "zh-TW":
                case "ko-KR":
                case "zh-CN":
                    return $"{shortDateString} {CurrentDateFormatCultureInfo.DateTimeFormat.GetDayName(time.DayOfWeek)}";

                case "ja-JP":
                default:
                    return
                        $"{shortDateString} {CurrentDateFormatCultureInfo.DateTimeFormat.GetAbbreviatedDayName(time.DayOfWeek)}";
            }
        }

        #endregion

        #region ConvertNum

        /// <summary>
        /// Appends decimalDigits to a standard numeric format letter, so "N" and 2 give "N2". The
        /// number is then formatted with the prebuilt culture for CurrentLocale: 1234.5 becomes
        /// "1,234.50" for en-US and "1.234,50" for de-DE.
        /// </summary>
        public string ConvertNumFormat(double num, uint decimalDigits = 2, string format = "N")
        {
            var formatString = format + $"{decimalDigits}";
            switch (CurrentLocale)
            {
                case "ja-JP":
                    return num.ToString(formatString, _jpCulture);

                case "en-US":
                    return num.ToString(formatString, _usCulture);

                case "zh-TW":
                    return num.ToString(formatString, _twCulture);

                case "ko-KR":
                    return num.ToString(formatString, _krCulture);

                case "th-TH":
                    return num.ToString(formatString, _thCulture);

                case "fr-FR":
                    return num.ToString(formatString, _frCulture);

                case "zh-CN":
                    return num.ToString(formatString, _cnCulture);

                case "de-DE":
                    return num.ToString(formatString, _deCulture);

                case "it-IT":
                    return num.ToString(formatString, _itCulture);

                case "es-ES":
                    return num.ToString(formatString, _esCulture);

                case "pt-PT":
                    return num.ToString(formatString, _ptCulture);

                case "ar":
                    return num.ToString(formatString, _arCulture);

                // Locales without a prebuilt culture (en-AU, nl-NL, pt-BR or any other string)
                // ignore both format and decimalDigits and use the thread's current culture with
                // the default format.
                default:
                    return num.ToString();
            }
        }

        /// <summary>
        /// Converts a CEP length to CurrentUnit, rounds half up at decimalDigits and formats it.
        /// Under en-US, 14400 gives "25.40" in mm, 7200 gives "0.50" in inch and 2000 gives "10.00"
        /// in pt. An int divided by a double constant is floating-point division, so nothing is
        /// truncated before rounding.
        /// </summary>
        public string ConvertCepToUi(int num, uint decimalDigits = 2)
        {
            double convertedNum;
            switch (CurrentUnit)
            {
                case "mm":
                    convertedNum = RoundNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits);
                case "inch":
                    convertedNum = RoundNum(num / RATIO_OF_INCH_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits);
                case "pt":
                    convertedNum = RoundNum(num / RATIO_OF_PT_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits);
                // An unknown unit returns the raw CEP value, unrounded and formatted by the
                // thread's current culture rather than by CurrentLocale.
                default:
                    return num.ToString();
            }
        }

        /// <summary>
        /// Same conversion as the int overload, for CEP values that carry a fraction.
        /// </summary>
        public string ConvertCepToUi(double num, uint decimalDigits = 2)
        {
            double convertedNum;
            switch (CurrentUnit)
            {
                case "mm":
                    convertedNum = RoundNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits);
                case "inch":
                    convertedNum = RoundNum(num / RATIO_OF_INCH_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits);
                case "pt":
                    convertedNum = RoundNum(num / RATIO_OF_PT_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits);
                default:
                    return num.ToString();
            }
        }

        /// <summary>
        /// The given format letter replaces "N", so "F" with 2 digits gives "F2" and drops group
        /// separators: 14400000 CEP in mm shows "25400.00" instead of "25,400.00".
        /// </summary>
        public string ConvertCepToUi(int num, string format, uint decimalDigits = 2)
        {
            double convertedNum;

            switch (CurrentUnit)
            {
                case "mm":
                    convertedNum = RoundNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits, format);
                case "inch":
                    convertedNum = RoundNum(num / RATIO_OF_INCH_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits, format);
                case "pt":
                    convertedNum = RoundNum(num / RATIO_OF_PT_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits, format);
                default:
                    return num.ToString();
            }
        }

        public string ConvertCepToUi(double num, string format, uint decimalDigits = 2)
        {
            double convertedNum;
            switch (CurrentUnit)
            {
                case "mm":
                    convertedNum = RoundNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits, format);
                case "inch":
                    convertedNum = RoundNum(num / RATIO_OF_INCH_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits, format);
                case "pt":
                    convertedNum = RoundNum(num / RATIO_OF_PT_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits, format);
                default:
                    return num.ToString();
            }
        }

        /// <summary>
        /// Truncates instead of rounding: 100 CEP is 0.17638 mm, which shows as "0.17" here but
        /// "0.18" through ConvertCepToUi. Truncation goes toward zero, so -0.17638 becomes -0.17.
        /// </summary>
        public string ConvertCepToUiRoundDown(int num, uint decimalDigits = 2, string format = "N")
        {
            double convertedNum;
            switch (CurrentUnit)
            {
                case "mm":
                    convertedNum = RoundDownNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits, format);

                case "inch":
                    convertedNum = RoundDownNum(num / RATIO_OF_INCH_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits, format);

                case "pt":
                    convertedNum = RoundDownNum(num / RATIO_OF_PT_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits, format);

                default:
                    return num.ToString();
            }
        }

        public string ConvertCepToUiRoundDown(double num, uint decimalDigits = 2, string format = "N")
        {
            double convertedNum;
            switch (CurrentUnit)
            {
                case "mm":
                    convertedNum = RoundDownNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits, format);

                case "inch":
                    convertedNum = RoundDownNum(num / RATIO_OF_INCH_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits, format);

                case "pt":
                    convertedNum = RoundDownNum(num / RATIO_OF_PT_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits, format);

                default:
                    return num.ToString();
            }
        }

        /// <summary>
        /// Raises the last digit only when the leftover fraction is at least 0.1 of it, because
        /// RoundUpNum adds 0.9 before truncating. 100 CEP in mm (17.638 hundredths) gives "0.18",
        /// while 17.05 hundredths would give "0.17".
        /// </summary>
        public string ConvertCepToUiRoundUp(int num, uint decimalDigits = 2, string format = "N")
        {
            double convertedNum;
            switch (CurrentUnit)
            {
                case "mm":
                    convertedNum = RoundUpNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits, format);
                case "inch":
                    convertedNum = RoundUpNum(num / RATIO_OF_INCH_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits, format);
                case "pt":
                    convertedNum = RoundUpNum(num / RATIO_OF_PT_TO_CEP, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits, format);
                default:
                    return num.ToString();
            }
        }

        /// <summary>
        /// Same as ConvertCepToUi but on the CEP2 scale: 72000 gives "1.00" in inch, "25.40" in mm
        /// and "72.00" in pt.
        /// </summary>
        public string ConvertCepToUi2(int num, uint decimalDigits = 2, string format = "N")
        {
            double convertedNum;
            switch (CurrentUnit)
            {
                case "mm":
                    convertedNum = RoundNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP2, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits, format);
                case "inch":
                    convertedNum = RoundNum(num / RATIO_OF_INCH_TO_CEP2, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits, format);
                case "pt":
                    convertedNum = RoundNum(num / RATIO_OF_PT_TO_CEP2, decimalDigits);
                    return ConvertNumFormat(convertedNum, decimalDigits, format);
                default:
                    return num.ToString();
            }
        }

        /// <summary>
        /// The fixed-unit variants from here ignore CurrentUnit and convert straight to mm, inch or
        /// pt, with the same rounding and formatting as the CurrentUnit methods.
        /// </summary>
        public string ConvertCepToMm(int num, uint decimalDigits = 2, string format = "N")
        {
            var convertedNum = RoundNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits);
            return ConvertNumFormat(convertedNum, decimalDigits, format);
        }

        public string ConvertCepToMm(double num, uint decimalDigits = 2, string format = "N")
        {
            var convertedNum = RoundNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits);
            return ConvertNumFormat(convertedNum, decimalDigits, format);
        }

        public string ConvertCepToMmRoundDown(int num, uint decimalDigits = 2, string format = "N")
        {
            var convertedNum = RoundDownNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits);
            return ConvertNumFormat(convertedNum, decimalDigits, format);
        }

        public string ConvertCepToInch(int num, uint decimalDigits = 2, string format = "N")
        {
            var convertedNum = RoundNum(num / RATIO_OF_INCH_TO_CEP, decimalDigits);
            return ConvertNumFormat(convertedNum, decimalDigits, format);
        }

        public string ConvertCepToInchRoundUp(int num, uint decimalDigits = 2, string format = "N")
        {
            var convertedNum = RoundUpNum(num / RATIO_OF_INCH_TO_CEP, decimalDigits);
            return ConvertNumFormat(convertedNum, decimalDigits, format);
        }

        public string ConvertCepToInchRoundDown(int num, uint decimalDigits = 2, string format = "N")
        {
            var convertedNum = RoundDownNum(num / RATIO_OF_INCH_TO_CEP, decimalDigits);
            return ConvertNumFormat(convertedNum, decimalDigits, format);
        }

        public string ConvertCepToPt(int num, uint decimalDigits = 2, string format = "N")
        {
            var convertedNum = RoundNum(num / RATIO_OF_PT_TO_CEP, decimalDigits);
            return ConvertNumFormat(convertedNum, decimalDigits, format);
        }

        /// <summary>
        /// Converts CEP to mm, then divides by 1000 for metres, using RATIO_OF_PT_TO_CEP2 as the
        /// 1000 divisor; 14,400,000 CEP gives "25.40". The long parameter lets large totals fit.
        /// </summary>
        public string ConvertCepToMeter(long num, uint decimalDigits = 2, string format = "N")
        {
            var convertedNum = RoundNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP / RATIO_OF_PT_TO_CEP2, decimalDigits);
            return ConvertNumFormat(convertedNum, decimalDigits, format);
        }

        /// <summary>
        /// Reads both dot settings from AppSettings on each call. It uses 600 dots per inch unless
        /// the dot-unit flag is set and the value differs from UNIT_600, in which case it uses 300.
        /// At 600, 24 CEP is one dot (14400 / 600); at 300, one dot takes 48 CEP.
        /// </summary>
        public string ConvertCepToDot(int num, uint decimalDigits = 2, string format = "N")
        {
            double convertedNum;

            if (!AppSettings.Current.CurrentIsImpotionDotUnit
                || AppSettings.Current.CurrentDotUnitValue == (int)HermesDotUnit.UNIT_600)
            {
                convertedNum = RoundNum(num * RATIO_OF_INCH_TO_DOT / RATIO_OF_INCH_TO_CEP, decimalDigits);
            }
            else
            {
                convertedNum = RoundNum(num * RATIO_OF_INCH_TO_DOT_300 / RATIO_OF_INCH_TO_CEP, decimalDigits);
            }

            return ConvertNumFormat(convertedNum, decimalDigits, format);
        }

        /// <summary>
        /// Inverse of ConvertCepToUi for numbers already parsed: 25.4 mm gives 14400, 0.5 inch
        /// gives 7200 and 10 pt gives 2000. The result is rounded at decimalDigits, not to a whole
        /// CEP, so it can keep a fraction; an unknown unit returns num unchanged.
        /// </summary>
        public double ConvertUiToCep(double num, uint decimalDigits = 2)
        {
            switch (CurrentUnit)
            {
                case "mm":
                    return RoundNum(num * RATIO_OF_INCH_TO_CEP / RATIO_OF_INCH_TO_MM, decimalDigits);
                case "inch":
                    return RoundNum(num * RATIO_OF_INCH_TO_CEP, decimalDigits);
                case "pt":
                    return RoundNum(num * RATIO_OF_PT_TO_CEP, decimalDigits);
                default:
                    return num;
            }
        }

        /// <summary>
        /// double.Parse uses the thread's current culture for separators; empty or non-numeric text
        /// throws FormatException, and null throws ArgumentNullException. The result is rounded
        /// half up to a whole CEP, so "10" mm (5669.29) gives 5669.
        /// </summary>
        public int ConvertUiToCep(string num)
        {
            switch (CurrentUnit)
            {
                case "mm":
                    return (int)RoundNum(double.Parse(num) * RATIO_OF_INCH_TO_CEP / RATIO_OF_INCH_TO_MM, 0);
                case "inch":
                    return (int)RoundNum(double.Parse(num) * RATIO_OF_INCH_TO_CEP, 0);
                case "pt":
                    return (int)RoundNum(double.Parse(num) * RATIO_OF_PT_TO_CEP, 0);
                default:
                    // For an unknown unit the text is treated as an existing CEP value and
                    // truncated toward zero.
                    return (int)double.Parse(num);
            }
        }

        /// <summary>
        /// Like ConvertUiToCep(string) but truncates toward zero and returns a double. RoundDownNum
        /// with 0 digits casts to int, so results are whole and limited to the int range. The
        /// unknown-unit branch returns the parsed number unrounded.
        /// </summary>
        public double ConvertUiToCepRoundDown(string num)
        {
            switch (CurrentUnit)
            {
                case "mm":
                    return RoundDownNum(double.Parse(num) * RATIO_OF_INCH_TO_CEP / RATIO_OF_INCH_TO_MM, 0);
                case "inch":
                    return RoundDownNum(double.Parse(num) * RATIO_OF_INCH_TO_CEP, 0);
                case "pt":
                    return RoundDownNum(double.Parse(num) * RATIO_OF_PT_TO_CEP, 0);
                default:
                    return double.Parse(num);
            }
        }

        /// <summary>
        /// Parses into the CEP2 scale: "1" inch gives 72000, and "1" mm gives 2834.65, rounded to
        /// 2835.
        /// </summary>
        public int ConvertUiToCep2(string num)
        {
            switch (CurrentUnit)
            {
                case "mm":
                    return (int)RoundNum(double.Parse(num) * RATIO_OF_INCH_TO_CEP2 / RATIO_OF_INCH_TO_MM, 0);
                case "inch":
                    return (int)RoundNum(double.Parse(num) * RATIO_OF_INCH_TO_CEP2, 0);
                case "pt":
                    return (int)RoundNum(double.Parse(num) * RATIO_OF_PT_TO_CEP2, 0);
                default:
                    return (int)double.Parse(num);
            }
        }

        /// <summary>
        /// Casts without RoundNum, so the fraction is dropped toward zero with no float step: "10"
        /// mm gives 5669.
        /// </summary>
        public int ConvertUiToCepTruncate(string num)
        {
            switch (CurrentUnit)
            {
                case "mm":
                    return (int)(double.Parse(num) * RATIO_OF_INCH_TO_CEP / RATIO_OF_INCH_TO_MM);
                case "inch":
                    return (int)(double.Parse(num) * RATIO_OF_INCH_TO_CEP);
                case "pt":
                    return (int)(double.Parse(num) * RATIO_OF_PT_TO_CEP);
                default:
                    return (int)double.Parse(num);
            }
        }

        /// <summary>
        /// The fixed-unit parsers from here ignore CurrentUnit; they share ConvertUiToCep's parsing
        /// rules and its half-up rounding to a whole CEP.
        /// </summary>
        public int ConvertMmToCep(string num)
        {
            return (int)RoundNum(double.Parse(num) * RATIO_OF_INCH_TO_CEP / RATIO_OF_INCH_TO_MM, 0);
        }

        public int ConvertInchToCep(string num)
        {
            return (int)RoundNum(double.Parse(num) * RATIO_OF_INCH_TO_CEP, 0);
        }

        public int ConvertPtToCep(string num)
        {
            return (int)RoundNum(double.Parse(num) * RATIO_OF_PT_TO_CEP, 0);
        }

        /// <summary>
        /// Inverse of ConvertCepToDot with the same 600/300 choice: "1" dot gives 24 CEP at 600 and
        /// 48 at 300.
        /// </summary>
        public int ConvertDotToCep(string num)
        {
            if (!AppSettings.Current.CurrentIsImpotionDotUnit
                || AppSettings.Current.CurrentDotUnitValue == (int)HermesDotUnit.UNIT_600)
            {
                return (int)RoundNum(double.Parse(num) * RATIO_OF_INCH_TO_CEP / RATIO_OF_INCH_TO_DOT, 0);
            }

            return (int)RoundNum(double.Parse(num) * RATIO_OF_INCH_TO_CEP / RATIO_OF_INCH_TO_DOT_300, 0);
        }

        #endregion

        #region Round

        /// <summary>
        /// Rounds half up at decimalDigits: it scales by 10^decimalDigits, narrows to float, adds
        /// 0.5 and floors. The float step absorbs tiny binary error, so 0.285 (28.4999999... after
        /// scaling) becomes 0.29. A float holds whole numbers exactly only up to 2^24, so larger
        /// scaled values lose precision.
        /// </summary>
        private double RoundNum(double num, uint decimalDigits)
        {
            if (decimalDigits != 0)
            {
                return Math.Floor((float)(num * Math.Pow(10, decimalDigits)) + 0.5)
                       / Math.Pow(10, decimalDigits);
            }

            // With zero digits there is no float step, and Math.Floor(x + 0.5) sends halves
            // upward: 2.5 gives 3 and -2.5 gives -2.
            return Math.Floor(num + 0.5);
        }

        /// <summary>
        /// Truncates toward zero after the same scaling and float step: 0.17638 at 2 digits becomes
        /// 17 and then 0.17. The (int) cast needs the scaled value to fit in int.
        /// </summary>
        private double RoundDownNum(double num, uint decimalDigits)
        {
            if (decimalDigits != 0)
            {
                return (int)(float) (num * Math.Pow(10, decimalDigits))
                       / Math.Pow(10, decimalDigits);
            }

            return (int)num;
        }

        /// <summary>
        /// Adds 0.9 to the scaled value before truncating, so only a leftover fraction of 0.1 or
        /// more raises the last digit: 17.638 hundredths gives 18 (0.18) and 17.05 gives 17 (0.17).
        /// </summary>
        private double RoundUpNum(double num, uint decimalDigits)
        {
            if(decimalDigits != 0){
                return (int)((float)(num * Math.Pow(10, decimalDigits)) + 0.9)
                       / Math.Pow(10, decimalDigits);
            }

            return (int)(num + 0.9);
        }

        /// <summary>
        /// Public method with the same steps as RoundDownNum, including the float narrowing and the
        /// int range limit.
        /// </summary>
        public double RoundDown(double num, uint decimalDigits)
        {
            if (decimalDigits != 0)
            {
                return (int) (float) (num * Math.Pow(10, decimalDigits)) / Math.Pow(10, decimalDigits);
            }
            
            return (int) num;
        }

        #endregion

        #region DifferenceByLocalTime

        /// <summary>
        /// Offset at _date (2000-01-01), in whole hours rounded down, so DiffMinBetweenLocalAndUtc
        /// gives the remaining minutes.
        /// </summary>
        public int DiffHourBetweenLocalAndUtc => (int)Math.Floor((_date.ToLocalTime() - _date).TotalHours);

        /// <summary>
        /// Remaining minutes of the offset, from 0 to 59 because _date is on the hour. For +5:30
        /// the result is 5 hours and 30. For -3:30 the local time is 20:30 on the previous day, so
        /// the floor gives -4 hours plus 30 minutes.
        /// </summary>
        public int DiffMinBetweenLocalAndUtc => _date.ToLocalTime().Minute - _date.Minute;

        #endregion

        #region PDFTime

        /// <summary>
        /// Builds a stamp from local time: a four-digit year, then month and day, a hyphen, then
        /// 24-hour hour, minute and second, each zero-padded to two digits; every part reads
        /// DateTime.Now on its own.
        /// </summary>
        public string getCurrentDatedString()
        {
            var currentDatedString = DateTime.Now.Year.ToString("0000")
                                     + DateTime.Now.Month.ToString("00")
                                     + DateTime.Now.Day.ToString("00") 
                                     + "-" 
                                     + DateTime.Now.Hour.ToString("00") 
                                     + DateTime.Now.Minute.ToString("00")
                                     + DateTime.Now.Second.ToString("00");
            return currentDatedString;
        }

        #endregion

        #region FileSize

        /// <summary>
        /// Only "MB" selects megabytes in convertFileSize; any other value, the default "KB"
        /// included, gives kilobytes.
        /// </summary>
        public string CurrentFileSizeUint
        {
            get => _currentFileSizeUnit;

            set => _currentFileSizeUnit = value;
        }

        public string convertFileSize(UInt64 size)
        {
            double num;
            string numStr;
            const double divideMB = 1024.0 * 1024.0;
            if (_currentFileSizeUnit == "MB")
            {
                // Rounds up to one decimal of a 1,048,576-byte megabyte: 1,572,864 bytes is
                // exactly 15 tenths and gives 1.5, while 1,048,577 bytes gives 1.1.
                num = Math.Ceiling(size * 10.0 / divideMB);
                num /= 10;
                // Numbers are formatted through Current, so the singleton's locale applies even
                // when this instance came from GetServerReport.
                numStr = Current.ConvertNumFormat(num, 1);
                return string.Format(Foundation.Resources.Messages.ApplicationStrings.jobList_filesize_in_megabytes, numStr);
            }
            else
            {
                // Integer ceiling division on ulong: 0 bytes gives 0 KB, 1 to 1024 bytes give 1
                // and 1025 gives 2. The quotient becomes a double for ConvertNumFormat and is
                // shown with no decimals.
                numStr = Current.ConvertNumFormat((size + 1023) / 1024, 0);
                return string.Format(Foundation.Resources.Messages.ApplicationStrings.jobList_filesize_in_kilobytes, numStr);
            }
        }

        public double GetFileSize(UInt64 size)
        {
            return Convert.ToDouble(this.convertFileSize(size).Replace(CurrentFileSizeUint, "").Trim(), Current.CurrentNumFormatCultureInfo);
        }

        #endregion


        /// <summary>
        /// Requests the print-server settings asynchronously and passes the callback a new instance
        /// instead of changing Current. On a non-OK result the callback receives null, so callers
        /// must check for it.
        /// </summary>
        public static void GetServerReport(Action<InternationalPreference> callback)
        {
            ServiceLocator.General.GetPrintServerSettingsInfo((result, dict) =>
            {
                if (result != PrintService.ServiceResult.OK)
                {
                    Logger.Error("failed to get server report lang: {0}", result);
                    callback(null);
                    return;
                }

                // LangSelected and DateSelected are mapped through GetLocaleString, while
                // NumSelected is only logged. An unknown id gives a null locale, which
                // SetInternationalPreference stores, and the failure surfaces at the first culture
                // lookup.
                var langId = dict.Get<string>("LangSelected");
                var dateId = dict.Get<string>("DateSelected");
                var numId = dict.Get<string>("NumSelected");
                var locale = GetLocaleString(langId);
                var dateFormat = GetLocaleString(dateId);
                Logger.Info("server report lang={0}, date={1}, num={2}", locale, dateFormat, numId);
                var pref = new InternationalPreference();
                // Unit and file-size unit are copied from Current, so only the locale and date
                // format come from the server.
                pref.SetInternationalPreference(locale, dateFormat, Current.CurrentUnit, Current.CurrentFileSizeUint);
                callback(pref);
            });
        }

        #region Const LanguageName

        /// <summary>
        /// Maps the id strings "0" to "12", plus "50" for en-AU, to culture names. Any other
        /// string, null included, is logged and returns null.
        /// </summary>
        public static string GetLocaleString(string langId)
        {
            switch (langId)
            {
                case "0":
                    return "ja-JP";

                case "1":
                    return "en-US";

                case "2":
                    return "zh-TW";

                case "3":
                    return "ko-KR";

                case "4":
                    return "th-TH";

                case "5":
                    return "fr-FR";

                case "6":
                    return "zh-CN";

                case "7":
                    return "de-DE";

                case "8":
                    return "es-ES";

                case "9":
                    return "pt-PT";

                case "10":
                    return "ar";

                case "11":
                    return "it-IT";
                
                case "12":
                    return "nl-NL";                    

                case "50":
                    return "en-AU";

                default:
                    Logger.Error("unknown language id: {0}", langId);
                    return null;
            }
        }

        #endregion

        /// <summary>
        /// Built on first read from the string as it is then, and kept until
        /// SetInternationalPreference clears it; a null name throws ArgumentNullException here
        /// rather than where it was set.
        /// </summary>
        public CultureInfo CurrentLocaleCultureInfo => _currentLocaleCultureInfo
                                                       ?? (_currentLocaleCultureInfo = new CultureInfo(CurrentLocale));

        public CultureInfo CurrentDateFormatCultureInfo => _currentDateFormatCultureInfo
                                                           ?? (_currentDateFormatCultureInfo =
                                                               new CultureInfo(CurrentDateFormat));

        /// <summary>
        /// Built from CurrentLocale like CurrentLocaleCultureInfo but cached separately.
        /// GetFileSize parses with it, while ConvertNumFormat uses the prebuilt cultures instead.
        /// </summary>
        public CultureInfo CurrentNumFormatCultureInfo => _currentNumFormatCultureInfo
                                                          ?? (_currentNumFormatCultureInfo =
                                                              new CultureInfo(CurrentLocale));

        /// <summary>
        /// Returns the same date part that each case of ConvertShortDateTimeString writes, so the
        /// two lists must change together. Here '/' is unquoted, so passing a result to
        /// DateTime.ToString lets the culture's date separator replace it, while '-' and '.' stay
        /// literal.
        /// </summary>
        public string getShortDateFormat(string local)
        {
            switch (local)
            {
                case "ja-JP":
                    return "yyyy/MM/dd";

                case "en-US":
                    return "M/d/yyyy";

                case "en-AU":
                    return "d/MM/yyyy";

                case "zh-TW":
                    return "yyyy/M/d";

                case "ko-KR":
                    return "yyyy-MM-dd";

                case "zh-CN":
                    return "yyyy/M/d";

                case "th-TH":
                    return "d/M/yyyy";

                case "de-DE":
                    return "dd.MM.yyyy";

                case "it-IT":
                    return "d/M/yyyy";

                case "es-ES":
                case "fr-FR":
                case "pt-BR":
                case "pt-PT":
                    return "d/M/yyyy";

                case "nl-NL":
                    return "d-M-yyyy";

                default:
                    return "M/d/yyyy";
            }
        }
    }
}
