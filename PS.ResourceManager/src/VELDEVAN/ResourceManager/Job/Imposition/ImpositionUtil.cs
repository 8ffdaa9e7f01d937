using System;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    /// <summary>
    /// Imposition Util.
    /// </summary>
    public class ImpositionUtil
    {
        /// <summary>
        /// Convert string value to enum type.
        /// </summary>
        /// <typeparam name="TEnum"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static TEnum ToEnum<TEnum>(string value) where TEnum : struct
        {
            // A null or empty string gives the enum's first declared value, not necessarily zero.
            if (string.IsNullOrEmpty(value))
                return (TEnum)Enum.GetValues(typeof(TEnum)).GetValue(0);

            TEnum retType;

            // TryParse accepts names and numeric strings, and a number outside the defined members
            // still parses.
            if (Enum.TryParse<TEnum>(value, out retType))
                return retType;

            // Any text that fails to parse falls back to the first declared value instead of
            // throwing.
            return (TEnum)Enum.GetValues(typeof(TEnum)).GetValue(0);
        }

        /// <summary>
        /// convert string value to the given T type value, including enum type.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static T GetValue<T>(string value)
        {
            // Enums are parsed by name or number; Convert.ChangeType throws for text it cannot
            // convert and uses no format provider.
            if (typeof(T).IsEnum)
                return (T)Enum.Parse(typeof(T), value);
            return (T)Convert.ChangeType(value, typeof(T), null);
        }
    }
}
