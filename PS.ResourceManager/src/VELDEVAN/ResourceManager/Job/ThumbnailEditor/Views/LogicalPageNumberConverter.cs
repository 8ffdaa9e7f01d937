using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Data;

namespace VELDEVAN.ResourceManager.Job.ThumbnailEditor.Views
{
    /// <summary>
    /// Represents a logical page number as defined by a user as a new number.
    /// DB usually stores the page number by adding things like 'p.' or 'page' migrated from EPR.
    /// We just need the pure number so that we can use it in our GUI operation.
    /// NOTE: User can also leave the page number empty.
    /// This will disallow it to be stored to the DB when saving the Thumbnail Edit state to DB
    /// Defines the <see cref="LogicalPageNumberConverter" />.
    /// </summary>
    public class LogicalPageNumberConverter : IValueConverter
    {
        /// <summary>
        /// Formats the page number accordingly.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null page number shows as an empty label rather than as the formatted page text.
            if (value == null) return "";
            else return String.Format(ApplicationStrings.Inspection_Prop_Page_lbl, value);
        }

        /// <summary>
        /// Uses Regex to just get the pure page number.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // remove all non digit character from str
            int pageNumber = 0;
            // Every non-digit is stripped before parsing, so a label like "p.12" becomes 12.
            // Digits spread through the text are joined together. Text with no digits, or digits
            // beyond the int range, fails to parse.
            if(int.TryParse(Regex.Replace(value.ToString(), @"[^0-9]", ""), out pageNumber)) {
                return pageNumber;
            }
            // A failed parse returns 0 rather than throwing, so the bound source receives 0.
            Logger.Debug("PageNumber Parse Failed.");
            return 0;
        }
    }
}
