using System;
using VELDEVAN.Foundation.Localizability;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    /// <summary>
    /// Conversions of the print service's enum values: to the number the layout properties store, from
    /// that number or name, and to the display text.
    /// </summary>
    public static class EnumExtentions
    {
        public static uint GetValue<T>(this T value) where T : struct
        {
            return Convert.ToUInt32(value);
        }

        public static T ToEnum<T>(this string value) where T : struct
        {
            return ImpositionUtil.ToEnum<T>(value);
        }

        public static string GetString<T>(T value) where T : struct, IConvertible
        {
            return EnumUtility.GetString<T>(value, null);
        }
    }
}
