/*
 * Looks up a string resource named by a control's Resource key of the form "A.B". It walks from
 * the control up the GetParent chain, checking each Resources dictionary, and falls back to
 * Application.Current.Resources. The dictionary overload reads property A of each entry's value
 * and then property B of that object.
 */
using VELDEVAN.Portability;
using System.Collections;

namespace VELDEVAN.Controls.Helper.Resources
{
    using VELDEVAN.Controls.Helper.Reflection;
    using System.Windows;

    public static class AssemblyResource
    {
        public static string GetResourceString(IControl control)
        {
            // The lookup key is always the starting control's Resource, even while the loop
            // inspects ancestors.
            for (object currentControl = control; currentControl != null
                ; currentControl = ObjectExproler.GetParent(currentControl))
            {
                IDictionary resources
                    = ObjectExproler.GetProperty(currentControl, "Resources") as IDictionary;

                if (resources != null)
                {
                    string resourceValue = GetResourceString(control.Resource, resources) as string;
                    if (resourceValue != null)
                    {
                        return resourceValue;
                    }
                }
            }
            // A non-string result is turned into null by the as cast.
            return
                GetResourceString(control.Resource,
                    Application.Current.Resources) as string;

        }

        public static object GetResourceString(string resource, IDictionary resourceDictionary)
        {
            if (resource == null)
            {
                return null;
            }
            
            foreach (System.Collections.DictionaryEntry item in resourceDictionary)
            {
                int sourcePropertyIndex = 0;
                int resourcePropertyIndex = 1;
                string[] resource_levels = resource.Split(new char[] { '.' });
                // A key without a dot never matches, so every entry is skipped and null is
                // returned.
                if (resource_levels.Length >= 2)
                {
                    object value =
                        ObjectExproler.GetProperty(item.Value, resource_levels[sourcePropertyIndex]);

                    // The first entry with a non-null A decides the result. If its B is null, null
                    // is returned and later entries are not tried.
                    if (value != null)
                    {
                        return
                            ObjectExproler.GetProperty(value, resource_levels[resourcePropertyIndex]);
                    }

                }

            }
            return null;
        }
    }
}
