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
            // Uses the current culture and throws on text that cannot be converted.
            return ((T)Convert.ChangeType(value, typeof(T)));
        }
    }
}
