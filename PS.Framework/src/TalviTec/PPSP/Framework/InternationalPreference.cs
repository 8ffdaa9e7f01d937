/*
 * Holds the user's regional choices as culture-name strings (display language, date format, number
 * format, length unit and file-size unit) and uses them to turn dates, numbers, lengths and byte
 * counts into display text, and typed lengths back into numbers. Most callers share one lazily
 * created instance. GetServerReport instead builds a separate instance from settings fetched
 * through ServiceLocator and passes it to a callback. The strings are stored as given, while the
 * CultureInfo objects for locale, date and number format are built on first read and cached until
 * SetInternationalPreference clears them. Lengths move between an internal integer scale (14400
 * per inch, or 72000 per inch for the "2" methods) and mm, inch or pt through the private rounding
 * helpers.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System.Globalization;
using System.Text.RegularExpressions;

namespace TalviTec.PPSP.Framework
{
    public class InternationalPreference
    {
        /// <summary>
        /// Backing field for Current; it is set on the first read, and no code shown here replaces
        /// it.
        /// </summary>
        private static InternationalPreference _current;

        /// <summary>
        /// These are the defaults until SetInternationalPreference runs: ja-JP for language, date
        /// and number format, mm for length and KB for file size.
        /// </summary>
        private string _currentLocale = "ja-JP";
        private string _currentFileSizeUnit = "KB";
        private string _currentDateFormat = "ja-JP";
        private string _currentUnit = "mm";
        private string _currentNumFormat = "ja-JP";

        /// <summary>
        /// The shared instance; the first read creates it with the field defaults.
        /// </summary>
        public static InternationalPreference Current
        {
            get { return _current ?? (_current = new InternationalPreference()); }
        }

        /// <summary>
        /// Replaces all five settings at once. This is the only place the cached CultureInfo
        /// objects are cleared, so assigning CurrentLocale, CurrentDateFormat or CurrentNumFormat
        /// through their setters alone leaves the matching CultureInfo property on the old culture
        /// once it has been read.
        /// </summary>
        public void SetInternationalPreference(string locale, string date, string unit, string num, string fileSize)
        {
            CurrentLocale = locale;
            CurrentDateFormat = date;
            CurrentUnit = unit;
            CurrentNumFormat = num;
            CurrentFileSizeUint = fileSize;

            // Kind is Unspecified, so ToLocalTime treats this value as UTC; the offset properties
            // compare it with its local conversion. The field starts with this same value.
            _date = new DateTime(2000, 1, 1);
            // With the caches cleared, the next read of each CultureInfo property builds it from
            // the new strings, so an unknown or null name throws at that read rather than here.
            _currentLocaleCultureInfo = null;
            _currentDateFormatCultureInfo = null;
            _currentNumFormatCultureInfo = null;
        }

        /// <summary>
        /// Property CurrentLocale to get or set defined value for local of language as string
        /// </summary>
        public string CurrentLocale
        {
            get { return _currentLocale; }
            set { _currentLocale = value; }
        }

        /// <summary>
        /// Property CurrentDateFormat to get or set defined value for local of date format as string
        /// </summary>
        public string CurrentDateFormat
        {
            get { return _currentDateFormat; }
            set { _currentDateFormat = value; }
        }

        /// <summary>
        /// Property CurrentUnit to get or set defined value for unit of length as string
        /// </summary>
        public string CurrentUnit
        {
            get { return _currentUnit; }
            set { _currentUnit = value; }
        }

        /// <summary>
        /// Property CurrentNumFormat to get or set defined value for local of number format as string
        /// </summary>
        public string CurrentNumFormat
        {
            get { return _currentNumFormat; }
            set { _currentNumFormat = value; }
        }

        #region 日時変換

        /// <summary>
        /// "d" is the date culture's short date pattern; each parameterless overload below formats
        /// DateTime.Now in the same way as its partner.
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

        public string ConvertShortDateTimeString(DateTime time)
        {
            // On macOS the text comes from fixed custom patterns chosen by CurrentDateFormat
            // instead of the culture's "G" pattern. No provider is passed, so the AM/PM text for
            // tt comes from the thread's current culture, while the quoted separators stay
            // literal. Every other date format, including fr-FR, de-DE, es-ES, pt-PT and ar, is
            // logged and then throws NotImplementedException.
            if (Foundation.SystemState.ConnectionState.IsMacOSX)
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

                    case "fr-FR":
                    case "de-DE":
                    case "es-ES":
                    case "pt-PT":
                    case "ar":
                    default:
                        Logger.Error("This language is not implemented in Mac OS X.");
                        throw new NotImplementedException();
                }

            }
            else
            {
                // "G" is the date culture's short date followed by its long time.
                return time.ToString("G", CurrentDateFormatCultureInfo);
            }
        }

        /// <summary>
        /// Always uses the culture's "G" pattern, even on macOS, unlike the overload that takes a
        /// time.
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
            // Removes a two- or four-digit year together with one neighbouring '/', '.', '-' or
            // space from the short date pattern, leaving month and day. For example "yyyy/MM/dd"
            // becomes "MM/dd" and "M/d/yyyy" becomes "M/d". A pattern whose year has no such
            // separator beside it is left unchanged, so the year is still printed.
            var monthDayPattern = Regex.Replace(this.CurrentDateFormatCultureInfo.DateTimeFormat.ShortDatePattern, @"(yy(yy)?[/\.\- ]|[/\.\- ]yy(yy)?)", "");
            string date = time.ToString(monthDayPattern, this.CurrentDateFormatCultureInfo);
            string shortTime = time.ToString("t", this.CurrentDateFormatCultureInfo);
            // The result is the trimmed date, a space, then the culture's short time.
            return string.Format("{0} {1}", date, shortTime);
        }

        public string ConvertDateWithDayofWeek(DateTime time)
        {
            var formattedDate = ConvertShortDateString(time);

            // The English formats put the abbreviated weekday first. zh-TW, ko-KR and zh-CN append
            // the full day name, and ja-JP or any other value appends the abbreviated name.
            switch (CurrentDateFormat)
            {

                case "en-US":
                case "en-AU":
                    return string.Format("{0} {1}", CurrentDateFormatCultureInfo.DateTimeFormat.GetAbbreviatedDayName(time.DayOfWeek), formattedDate);

                case "zh-TW":
                case "ko-KR":
                case "zh-CN":
                    return string.Format("{0} {1}", formattedDate, CurrentDateFormatCultureInfo.DateTimeFormat.GetDayName(time.DayOfWeek));

                case "ja-JP":
                default:
                    return string.Format("{0} {1}", formattedDate, CurrentDateFormatCultureInfo.DateTimeFormat.GetAbbreviatedDayName(time.DayOfWeek));
            }
        }

        #endregion

        #region 数値変換

        /// <summary>
        /// "N" with decimalDigits gives group separators and a fixed number of decimals in the
        /// chosen culture. For example, 1234.5 with two digits is "1,234.50" in en-US and
        /// "1.234,50" in de-DE. This uses the fixed CultureInfo fields, not
        /// CurrentNumFormatCultureInfo.
        /// </summary>
        public string ConvertNumFormat(double num, uint decimalDigits = 2)
        {
            string format = string.Format("N{0}", decimalDigits);
            switch (CurrentNumFormat)
            {
                case "ja-JP": return num.ToString(format, _jpCulture);
                case "en-US": return num.ToString(format, _usCulture);
                case "zh-TW": return num.ToString(format, _twCulture);
                case "ko-KR": return num.ToString(format, _krCulture);
                case "th-TH": return num.ToString(format, _thCulture);
                case "fr-FR": return num.ToString(format, _frCulture);
                case "zh-CN": return num.ToString(format, _cnCulture);
                case "de-DE": return num.ToString(format, _deCulture);
                case "es-ES": return num.ToString(format, _esCulture);
                case "pt-PT": return num.ToString(format, _ptCulture);
                case "ar": return num.ToString(format, _arCulture);
                // An unrecognised number format returns the plain ToString of the thread's current
                // culture, with no grouping and no fixed decimal count.
                default: return num.ToString();
            }
        }

        /// <summary>
        /// Converts an internal length (14400 per inch) to CurrentUnit, rounded half up by
        /// RoundNum. For example, 14400 in mm is 14400 × 25.4 / 14400 = 25.4, shown as "25.40". The
        /// "N" format here gets no provider, so separators follow the thread's current culture, not
        /// CurrentNumFormat. An unknown unit returns the raw integer.
        /// </summary>
        public string ConvertCepToUi(int num, uint decimalDigits = 2)
        {
            string format = string.Format("N{0}", decimalDigits);
            switch (CurrentUnit)
            {
                case "mm": return RoundNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits).ToString(format);
                case "inch": return RoundNum(num / RATIO_OF_INCH_TO_CEP, decimalDigits).ToString(format);
                case "pt": return RoundNum(num / RATIO_OF_PT_TO_CEP, decimalDigits).ToString(format);
                default: return num.ToString();
            }
        }

        /// <summary>
        /// Same conversion as ConvertCepToUi, but truncated by RoundDownNum; for example 1.239 at
        /// two digits becomes 1.23.
        /// </summary>
        public string ConvertCepToUiRoundDown(int num, uint decimalDigits = 2)
        {
            string format = string.Format("N{0}", decimalDigits);
            switch (CurrentUnit)
            {
                case "mm": return RoundDownNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits).ToString(format);
                case "inch": return RoundDownNum(num / RATIO_OF_INCH_TO_CEP, decimalDigits).ToString(format);
                case "pt": return RoundDownNum(num / RATIO_OF_PT_TO_CEP, decimalDigits).ToString(format);
                default: return num.ToString();
            }
        }

        /// <summary>
        /// Same conversion, but rounded up by RoundUpNum, which only raises a scaled fraction of
        /// 0.1 or more.
        /// </summary>
        public string ConvertCepToUiRoundUp(int num, uint decimalDigits = 2)
        {
            string format = string.Format("N{0}", decimalDigits);
            switch (CurrentUnit)
            {
                case "mm": return RoundUpNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits).ToString(format);
                case "inch": return RoundUpNum(num / RATIO_OF_INCH_TO_CEP, decimalDigits).ToString(format);
                case "pt": return RoundUpNum(num / RATIO_OF_PT_TO_CEP, decimalDigits).ToString(format);
                default: return num.ToString();
            }
        }

        /// <summary>
        /// Same as ConvertCepToUi on the finer scale of 72000 per inch and 1000 per point; for
        /// example 72000 in mm gives "25.40".
        /// </summary>
        public string ConvertCepToUi2(int num, uint decimalDigits = 2)
        {
            string format = string.Format("N{0}", decimalDigits);
            switch (CurrentUnit)
            {
                case "mm": return RoundNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP2, decimalDigits).ToString(format);
                case "inch": return RoundNum(num / RATIO_OF_INCH_TO_CEP2, decimalDigits).ToString(format);
                case "pt": return RoundNum(num / RATIO_OF_PT_TO_CEP2, decimalDigits).ToString(format);
                default: return num.ToString();
            }
        }

        /// <summary>
        /// The fixed-unit variants ignore CurrentUnit but round and format like ConvertCepToUi.
        /// </summary>
        public string ConvertCepToMm(int num, uint decimalDigits = 2)
        {
            string format = string.Format("N{0}", decimalDigits);
            return RoundNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits).ToString(format);
        }

        public string ConvertCepToInch(int num, uint decimalDigits = 2)
        {
            string format = string.Format("N{0}", decimalDigits);
            return RoundNum(num / RATIO_OF_INCH_TO_CEP, decimalDigits).ToString(format);
        }

        public string ConvertCepToPt(int num, uint decimalDigits = 2)
        {
            string format = string.Format("N{0}", decimalDigits);
            return RoundNum(num / RATIO_OF_PT_TO_CEP, decimalDigits).ToString(format);
        }

        /// <summary>
        /// Divides by 14400 to get inches, multiplies by 25.4 for mm, then divides by 1000 for
        /// metres. For example, 14,400,000 gives 25,400 mm and "25.40". The input is a long so that
        /// large totals fit.
        /// </summary>
        public string ConvertCepToMeter(long num, uint decimalDigits = 2)
        {
            string format = string.Format("N{0}", decimalDigits);
            return RoundNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP / RATIO_OF_PT_TO_CEP2, decimalDigits).ToString(format);
        }

        /// <summary>
        /// Inverse of ConvertCepToUi: parses with the thread's current culture, scales to 14400 per
        /// inch and rounds half up to a whole count, so "25.4" in mm gives 14400. Parsing throws
        /// FormatException on malformed text and ArgumentNullException on null. An unknown unit
        /// parses and truncates the number without scaling.
        /// </summary>
        public int ConvertUiToCep(string num)
        {
            switch (CurrentUnit)
            {
                case "mm": return (int)RoundNum(double.Parse(num) * RATIO_OF_INCH_TO_CEP / RATIO_OF_INCH_TO_MM, 0);
                case "inch": return (int)RoundNum(double.Parse(num) * RATIO_OF_INCH_TO_CEP, 0);
                case "pt": return (int)RoundNum(double.Parse(num) * RATIO_OF_PT_TO_CEP, 0);
                default: return (int)double.Parse(num);
            }
        }

        /// <summary>
        /// As ConvertUiToCep, but for the 72000-per-inch scale, so "1" inch gives 72000.
        /// </summary>
        public int ConvertUiToCep2(string num)
        {
            switch (CurrentUnit)
            {
                case "mm": return (int)RoundNum(double.Parse(num) * RATIO_OF_INCH_TO_CEP2 / RATIO_OF_INCH_TO_MM, 0);
                case "inch": return (int)RoundNum(double.Parse(num) * RATIO_OF_INCH_TO_CEP2, 0);
                case "pt": return (int)RoundNum(double.Parse(num) * RATIO_OF_PT_TO_CEP2, 0);
                default: return (int)double.Parse(num);
            }
        }

        /// <summary>
        /// Truncates toward zero instead of rounding. For example, "0.01" mm is 5.669..., which
        /// gives 5 here and 6 from ConvertUiToCep.
        /// </summary>
        public int ConvertUiToCepTruncate(string num)
        {
            switch (CurrentUnit)
            {
                case "mm": return (int)(double.Parse(num) * RATIO_OF_INCH_TO_CEP / RATIO_OF_INCH_TO_MM);
                case "inch": return (int)(double.Parse(num) * RATIO_OF_INCH_TO_CEP);
                case "pt": return (int)(double.Parse(num) * RATIO_OF_PT_TO_CEP);
                default: return (int)double.Parse(num);
            }
        }

        /// <summary>
        /// The fixed-unit variants ignore CurrentUnit and round like ConvertUiToCep.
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
        /// Rounds half up at decimalDigits places. The scaled value is cast to float first, which
        /// absorbs tiny double errors: 2.675 × 100 is 267.49999999999997 as a double but 267.5 as a
        /// float, so the result is 2.68. The cast also limits the value to about seven significant
        /// digits. Floor(x + 0.5) moves negative halves upward, so −2.5 becomes −2.
        /// </summary>
        private double RoundNum(double num, uint decimalDigits)
        {
            if (decimalDigits != 0)
            {
                return Math.Floor((float)(num * Math.Pow(10, decimalDigits)) + 0.5) / Math.Pow(10, decimalDigits);
            }
            // With zero digits the float cast is skipped and the double is rounded directly.
            return Math.Floor(num + 0.5);
        }

        /// <summary>
        /// Truncates toward zero at decimalDigits places by casting the scaled value to int, so
        /// negatives move toward zero; for example −1.239 becomes −1.23.
        /// </summary>
        private double RoundDownNum(double num, uint decimalDigits)
        {
            if (decimalDigits != 0)
            {
                return (int)(float)(num * Math.Pow(10, decimalDigits)) / Math.Pow(10, decimalDigits);
            }
            return (int)num;
        }

        /// <summary>
        /// Adds 0.9 before truncating, so a scaled fraction of at least 0.1 rounds up and a smaller
        /// one is dropped. At two digits, 1.205 becomes 1.21 but 1.2004 becomes 1.20.
        /// </summary>
        private double RoundUpNum(double num, uint decimalDigits)
        {
            if (decimalDigits != 0)
            {
                return (int)((float)(num * Math.Pow(10, decimalDigits)) + 0.9) / Math.Pow(10, decimalDigits);
            }
            return (int)(num + 0.9);
        }

        #endregion

        #region 地域変換

        /// <summary>
        /// Property DiffHourBetweenLocalAndUtc to get defined value for difference of local time and UTC time as int
        /// </summary>
        public int DiffHourBetweenLocalAndUtc
        {
            // This is local time minus UTC at the fixed instant in _date, in whole hours rounded
            // down, so DiffMinBetweenLocalAndUtc gives the remaining minutes.
            get { return (int)Math.Floor((_date.ToLocalTime() - _date).TotalHours); }
        }

        /// <summary>
        /// Property DiffMinBetweenLocalAndUtc to get defined value for difference of local time and UTC time as int
        /// </summary>
        public int DiffMinBetweenLocalAndUtc
        {
            // Since _date.Minute is 0, this is the minute part of local time at that instant. With
            // an offset of −3:30, local time reads 20:30, so the hour property gives −4 and this
            // gives 30, which together make −3:30. For +5:30 they give 5 and 30.
            get { return _date.ToLocalTime().Minute - _date.Minute; }
        }

        #endregion

        #region その他

        /// <summary>
        /// Builds a sortable stamp of the form yyyyMMdd-HHmmss from the local clock, on a 24-hour
        /// clock.
        /// </summary>
        public string getCurrentDatedString()
        {
            return DateTime.Now.Year.ToString("0000")
                   + DateTime.Now.Month.ToString("00")
                   + DateTime.Now.Day.ToString("00")
                   + "-"
                   + DateTime.Now.Hour.ToString("00")
                   + DateTime.Now.Minute.ToString("00")
                   + DateTime.Now.Second.ToString("00");
        }

        /// <summary>
        /// Property CurrentFileSizeUint to get or set defined value for local of file size as string
        /// </summary>
        public string CurrentFileSizeUint
        {
            get { return _currentFileSizeUnit; }
            set { _currentFileSizeUnit = value; }
        }

        /// <summary>
        /// Only "MB" selects megabytes; any other unit value falls through to kilobytes. Numbers
        /// are formatted through the shared Current instance, so on an instance built by
        /// GetServerReport the number culture is the shared one, not this instance's.
        /// </summary>
        public string convertFileSize(ulong size)
        {
            if ("MB" == _currentFileSizeUnit)
            {
                // Rounds up to one decimal of 1,048,576-byte megabytes. For example, 1,572,864
                // bytes gives ceil(15.0) = 15, then 1.5, and a single byte gives 0.1.
                var sizeDouble = Math.Ceiling(size * 10.0 / 1048576.0);
                sizeDouble /= 10;
                var formattedValue = Current.ConvertNumFormat(sizeDouble, 1);
                return string.Format(ApplicationStrings.jobList_filesize_in_megabytes, formattedValue);
            }
            // Integer ceiling division by 1024: 0 stays 0, 1 to 1024 bytes give 1, and 1025 gives
            // 2.
            var sizemLong = Current.ConvertNumFormat((size + 1023UL) / 1024UL, 0);
            return string.Format(ApplicationStrings.jobList_filesize_in_kilobytes, sizemLong);
        }

        public double GetFileSize(ulong size)
        {
            return Convert.ToDouble(convertFileSize(size).Replace(_currentFileSizeUnit, "").Trim(), Current.CurrentNumFormatCultureInfo);
        }

        /// <summary>
        /// Fetches the language, date and number ids asynchronously and reports them as a new
        /// instance, leaving Current untouched. On any result other than OK the callback receives
        /// null.
        /// </summary>
        public static void GetServerReport(Action<InternationalPreference> callback)
        {
            ServiceLocator.General.GetDfeSettingsInfo((result, dict) =>
            {
                if (result != ServiceResult.OK)
                {
                    Logger.Error("failed to get server report lang: {0}", result);
                    callback(null);
                    return;
                }

                var langId = dict.Get<string>("LangSelected");
                var dateId = dict.Get<string>("DateSelected");
                var numdId = dict.Get<string>("NumSelected");

                var lang = GetLocaleString(langId);
                var date = GetLocaleString(dateId);
                var num = GetLocaleString(numdId);

                Logger.Info("server report lang={0}, date={1}, num={2}", lang, date, num);

                // Only the three culture strings come from the server; the length unit and
                // file-size unit are copied from Current. An unknown id makes GetLocaleString
                // return null, which is stored as is and makes the matching CultureInfo property
                // throw ArgumentNullException when first read.
                var preference = new InternationalPreference();
                preference.SetInternationalPreference(lang,
                                                      date,
                                                      Current.CurrentUnit,
                                                      num,
                                                      Current.CurrentFileSizeUint);

                callback(preference);
            });
        }

        /// <summary>
        /// Maps the server's ids "0" through "10" to the culture names used throughout. Ids are
        /// compared as exact strings, so "01" or " 1" count as unknown.
        /// </summary>
        public static string GetLocaleString(string langId)
        {
            switch (langId)
            {
                case "0": return "ja-JP";
                case "1": return "en-US";
                case "2": return "zh-TW";
                case "3": return "ko-KR";
                case "4": return "th-TH";
                case "5": return "fr-FR";
                case "6": return "zh-CN";
                case "7": return "de-DE";
                case "8": return "es-ES";
                case "9": return "pt-PT";
                case "10": return "ar";
                default:
                    Logger.Error("unknown language id: {0}", langId);
                    return null;
            }
        }

        #endregion

        #region サポートメソッド

        /// <summary>
        /// The fixed instant read by the offset properties; SetInternationalPreference sets it to
        /// the same value again.
        /// </summary>
        private DateTime _date = new DateTime(2000, 1, 1);
        private CultureInfo _currentLocaleCultureInfo;
        /// <summary>
        /// One CultureInfo per supported number format, created for every instance and used only by
        /// ConvertNumFormat.
        /// </summary>
        private readonly CultureInfo _jpCulture = new CultureInfo("ja-JP");
        private readonly CultureInfo _usCulture = new CultureInfo("en-US");
        private readonly CultureInfo _twCulture = new CultureInfo("zh-TW");
        private readonly CultureInfo _krCulture = new CultureInfo("ko-KR");
        private readonly CultureInfo _thCulture = new CultureInfo("th-TH");
        private readonly CultureInfo _frCulture = new CultureInfo("fr-FR");
        private readonly CultureInfo _cnCulture = new CultureInfo("zh-CN");
        private readonly CultureInfo _deCulture = new CultureInfo("de-DE");
        private readonly CultureInfo _esCulture = new CultureInfo("es-ES");
        private readonly CultureInfo _ptCulture = new CultureInfo("pt-PT");
        private readonly CultureInfo _arCulture = new CultureInfo("ar");

        /// <summary>
        /// Internal length scale of 14400 per inch and 200 per point, so 72 points per inch. The
        /// "2" scale uses 72000 per inch and 1000 per point, again 72 points per inch. One mm is
        /// 14400 / 25.4 ≈ 566.93 units.
        /// </summary>
        private const double RATIO_OF_INCH_TO_CEP = 14400.0;
        private const double RATIO_OF_PT_TO_CEP = 200.0;
        private const double RATIO_OF_INCH_TO_MM = 25.4;
        private const double RATIO_OF_INCH_TO_CEP2 = 72000.0;
        private const double RATIO_OF_PT_TO_CEP2 = 1000.0;

        /// <summary>
        /// Built lazily from CurrentLocale and cached; only SetInternationalPreference clears the
        /// cache.
        /// </summary>
        public CultureInfo CurrentLocaleCultureInfo
        {
            get
            {
                return _currentLocaleCultureInfo ?? (_currentLocaleCultureInfo = new CultureInfo(CurrentLocale));
            }
        }

        private CultureInfo _currentDateFormatCultureInfo;
        /// <summary>
        /// Built lazily from CurrentDateFormat and used by every date conversion except the macOS
        /// branch; only SetInternationalPreference clears the cache.
        /// </summary>
        public CultureInfo CurrentDateFormatCultureInfo
        {
            get
            {
                return _currentDateFormatCultureInfo ?? (_currentDateFormatCultureInfo = new CultureInfo(CurrentDateFormat));
            }
        }

        private CultureInfo _currentNumFormatCultureInfo;
        /// <summary>
        /// Built lazily from CurrentNumFormat; GetFileSize parses with it, while ConvertNumFormat
        /// uses the fixed culture fields instead.
        /// </summary>
        public CultureInfo CurrentNumFormatCultureInfo
        {
            get
            {
                return _currentNumFormatCultureInfo ?? (_currentNumFormatCultureInfo = new CultureInfo(CurrentNumFormat));
            }
        }

        /// <summary>
        /// Private, so instances come only from Current and GetServerReport, each starting with the
        /// field defaults.
        /// </summary>
        private InternationalPreference()
        {

        }

        #endregion
    }
}
