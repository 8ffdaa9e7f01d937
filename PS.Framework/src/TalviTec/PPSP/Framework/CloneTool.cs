using System;
using System.Reflection;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// CloneTool Class
    /// </summary>
    public class CloneTool
    {
        /// <summary>
        /// CloneEntityObject Method
        /// </summary>
        /// <param name="oldObj">old object</param>
        /// <param name="newObj">new object</param>
        public static void CloneEntityObject(object oldObj, object newObj)
        {
            // Copying an object onto itself, or onto an equal one, does nothing. A null oldObj
            // throws here.
            if (oldObj.Equals(newObj))
            {
                return;
            }
            // Only objects of exactly the same runtime type are copied. Otherwise the call
            // silently returns.
            if (oldObj.GetType() != newObj.GetType())
            {
                return;
            }
            foreach (PropertyInfo property in oldObj.GetType().GetProperties())
            {
                // Every public property is copied by reference, with no deep copy. Read-only
                // properties and indexers are skipped.
                if (!property.CanWrite || property.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                newObj.GetType().GetProperty(property.Name).SetValue(newObj, oldObj.GetType().GetProperty(property.Name).GetValue(oldObj, null), null);
            }
        }
    }
}
