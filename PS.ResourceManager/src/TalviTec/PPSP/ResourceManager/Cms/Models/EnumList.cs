using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Implemented for <see cref="ColorType"/>
    /// This class is a literal collection of the enum to show the ComboBox in the datagrid
    /// </summary> 
    /// <typeparam name="TEnumType">The type of <see cref="EnumList"/></typeparam> 
    public class EnumList<TEnumType>
    {
        // The enum List is built on first use
        private static TEnumType[] eumList = null;

        /// <summary>
        /// The method all for enum list 
        /// </summary>
        /// <returns>The enum of <see cref="ColorType"/></returns>
        public static TEnumType[] GetValues()
        {
            Type enumType = typeof(TEnumType);

            // Only an enum type is accepted; any other type throws ArgumentException on every
            // call.
            if (!enumType.IsEnum)
            {
                // The T is not Enum type
                throw new ArgumentException();
            }

            // The array is cached once for each enum type and the same instance is returned each
            // time, so callers must not change it. The first fill is not locked.
            if (eumList == null)
            {
                List<TEnumType> res = new List<TEnumType>();
                // Only literal fields are enum members; this skips the instance field that holds
                // the value.
                foreach (FieldInfo field in enumType.GetFields().Where(field => field.IsLiteral))
                {
                    // Get the value of the enum.
                    res.Add((TEnumType)field.GetValue(enumType));
                }

                eumList = res.ToArray();
            }

            return eumList;
        }
    }
}
