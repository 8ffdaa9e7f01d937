using System;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class ImpositionUtil
    {
        /// <summary>
        /// Null, empty or unparsable text gives the enum's first declared value; an enum with no
        /// members would throw here.
        /// </summary>
        public static TEnum ToEnum<TEnum>(string value) where TEnum : struct
        {
            if (string.IsNullOrEmpty(value))
                return (TEnum)Enum.GetValues(typeof(TEnum)).GetValue(0);

            TEnum res;
            if (Enum.TryParse(value, out res))
                return res;

            return (TEnum)Enum.GetValues(typeof(TEnum)).GetValue(0);
        }

        public static T GetValue<T>(string value)
        {
            // Enums are parsed by name or number; other types use the current culture and throw
            // on text that cannot be converted.
            if (typeof(T).IsEnum)
                return (T)Enum.Parse(typeof(T), value);
            return ((T)Convert.ChangeType(value, typeof(T)));
        }
    }
}
