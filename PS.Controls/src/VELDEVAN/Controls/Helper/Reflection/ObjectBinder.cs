/*
 * Attaches WPF Bindings to dependency properties of controls that are passed as plain objects.
 * Each public method builds a Binding with ValidatesOnDataErrors and finds the target property by
 * reflection in GetDependencyProperty. It then hands the property and binding to
 * ObjectExproler.CallMethod under the name SetBinding. Resource-based binds first find a source by
 * walking the control's GetParent chain and reading each Resources dictionary, then fall back to
 * Application.Current.Resources. The bind is skipped when no source turns up.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Data;

namespace VELDEVAN.Controls.Helper.Reflection
{
    using System;
    using System.Collections;
    using System.Windows;

    using VELDEVAN.Foundation;
    using System.Windows.Controls;

    using System.Windows.Resources;

    public static class ObjectBinder
    {
        /// <summary>
        /// The binding has no path, so the target property receives the source object itself rather
        /// than one of its members.
        /// </summary>
        public static void BindObject(object control, string target, object source)
        {
            Binding binding = new Binding();
            binding.ValidatesOnDataErrors = true;
            binding.Source = source;
            DependencyProperty dp = GetDependencyProperty(control, target);

            ObjectExproler.CallMethod(control, "SetBinding", dp, binding);
        }

        /// <summary>
        /// With no Source set, the path is resolved against the control's DataContext, as WPF does
        /// for bindings without Source, RelativeSource or ElementName; two-way by default.
        /// </summary>
        public static void BindData(object control, string target, string path, BindingMode mode = BindingMode.TwoWay)
        {
            Binding binding = new Binding(path);
            binding.ValidatesOnDataErrors = true;
            binding.Mode = mode;

            DependencyProperty dp = GetDependencyProperty(control, target);
            ObjectExproler.CallMethod(control, "SetBinding", dp, binding);
        }

        public static void BindCommand(System.Windows.FrameworkElement control, string command)
        {
            Binding binding = new Binding(command);
            binding.ValidatesOnDataErrors = true;

            // "Command" resolves to the CommandProperty field, so the path is bound to the
            // control's Command through its DataContext.
            DependencyProperty dp = GetDependencyProperty(control, "Command");
            ObjectExproler.CallMethod(control, "SetBinding", dp, binding);
        }

        /// <summary>
        /// resourceKey has the form "A.B". It serves as the binding path and as the lookup key. For
        /// example, "A.B" finds a resources entry whose value has a property A exposing a public
        /// static B, and binds to A.B on that entry.
        /// </summary>
        public static void BindStringResource(object control, string path, string resourceKey, object controlThatResourceDictionary = null)
        {
            Binding binding = new Binding(resourceKey);
            binding.ValidatesOnDataErrors = true;

            binding.Source = GetStringResourceDictionary(resourceKey, control);
            if (binding.Source == null)
            {
                // Only tried when the control's own chain and the application resources gave
                // nothing; the second control's chain is searched the same way.
                binding.Source = GetStringResourceDictionary(resourceKey
                    , controlThatResourceDictionary);
            }

            if (binding.Source != null)
            {
                DependencyProperty dp = GetDependencyProperty(control, path);
                ObjectExproler.CallMethod(control, "SetBinding", dp, binding);
            }
        }

        /// <summary>
        /// The binding has no path, so the target gets the found resource value itself.
        /// </summary>
        public static void BindStaticResource(object control, string path, string resourceKey, object controlThatResourceDictionary = null)
        {
            Binding binding = new Binding();
            binding.ValidatesOnDataErrors = true;

            // Source is always null on a fresh Binding, so this first lookup always runs. The
            // fallback order is the control's chain, then the second control's chain, then the
            // application's merged dictionaries.
            if (binding.Source == null)
            {
                binding.Source = GetResourceDictionary(control, resourceKey);
            }
            if (binding.Source == null)
            {
                binding.Source = GetResourceDictionary(controlThatResourceDictionary, resourceKey);
            }
            if (binding.Source == null)
            {
                binding.Source = GetResourceDictionaryContains(resourceKey, Application.Current.Resources);
            }

            if (binding.Source != null)
            {
                DependencyProperty dp = GetDependencyProperty(control, path);
                ObjectExproler.CallMethod(control, "SetBinding", dp, binding);
            }
        }

        /// <summary>
        /// A null key or a missing SystemState.VisibilityController binds nothing. Each of the two
        /// bindings is added only when its dictionary holds the key.
        /// </summary>
        public static void BindVisibilityProperty(object control, string keyName)
        {
            string visibilityKeyName = keyName;
            if (visibilityKeyName != null)
            {
                VisibilityController visibilitySelector
                    = SystemState.VisibilityController;
                if (visibilitySelector != null)
                {
                    if (visibilitySelector.IsEnabledState.ContainsKey(visibilityKeyName))
                    {
                        // Indexer path: for key "Save" this reads IsEnabledState[Save] on the
                        // controller, one way into the control's IsEnabled.
                        Binding binding = new Binding("IsEnabledState[" + visibilityKeyName + "]");
                        binding.ValidatesOnDataErrors = true;
                        binding.Mode = BindingMode.OneWay;
                        binding.Source = visibilitySelector;

                        DependencyProperty dp = GetDependencyProperty(control, "IsEnabled");
                        ObjectExproler.CallMethod(control, "SetBinding", dp, binding);
                    }
                    if (visibilitySelector.VisibilityState.ContainsKey(visibilityKeyName))
                    {
                        Binding binding = new Binding("VisibilityState[" + visibilityKeyName + "]");
                        binding.ValidatesOnDataErrors = true;
                        binding.Mode = BindingMode.OneWay;
                        binding.Source = visibilitySelector;

                        DependencyProperty dp = GetDependencyProperty(control, "Visibility");
                        ObjectExproler.CallMethod(control, "SetBinding", dp, binding);
                    }
                }
            }
        }

        /// <summary>
        /// path names both the source member and the target property: "Text" binds source.Text one
        /// way into the control's TextProperty.
        /// </summary>
        public static void BindProperty(object control, string path, object source)
        {
            Binding binding = new Binding(path);
            binding.ValidatesOnDataErrors = true;
            binding.Mode = BindingMode.OneWay;
            binding.Source = source;

            DependencyProperty dp = GetDependencyProperty(control, path);

            ObjectExproler.CallMethod(control, "SetBinding", dp, binding);
        }

        /// <summary>
        /// Returns the first ancestor match; the application resources are searched only when no
        /// ancestor dictionary holds a match.
        /// </summary>
        private static object GetStringResourceDictionary(string resource, object control)
        {
            for (object currentControl = control; currentControl != null
                ; currentControl = ObjectExproler.GetParent(currentControl))
            {
                IDictionary resources
                    = ObjectExproler.GetProperty(currentControl, "Resources") as IDictionary;

                if (resources != null)
                {
                    object resourceValue = FindStringResourceDictionary(resource, resources);
                    if (resourceValue != null)
                    {
                        return resourceValue;
                    }
                }
            }
            return FindStringResourceDictionary(resource, Application.Current.Resources);
        }

        private static object FindStringResourceDictionary(string resource, IDictionary resourceDictionary)
        {
            // For each entry, property A of the entry's value is read. The first value whose type
            // declares a public static property B decides the result. The entry's value is
            // returned, not the string, so the binding path "A.B" resolves against it.
            foreach (System.Collections.DictionaryEntry item in resourceDictionary)
            {
                int sourcePropertyIndex = 0;
                int resourcePropertyIndex = 1;
                string[] resource_levels = resource.Split(new char[] { '.' });
                object value =
                    ObjectExproler.GetProperty(item.Value, resource_levels[sourcePropertyIndex]);

                if (value != null &&
                    value.GetType().GetProperty(resource_levels[resourcePropertyIndex]
                    , BindingFlags.Static | BindingFlags.Public) != null)
                {
                    return item.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the nearest Resources dictionary found up the parent chain, even an empty one,
        /// or null when none is an IDictionary.
        /// </summary>
        private static IDictionary GetResourceDictionaries(object control)
        {
            for (object currentControl = control; currentControl != null
                ; currentControl = ObjectExproler.GetParent(currentControl))
            {
                IDictionary resources
                    = ObjectExproler.GetProperty(currentControl, "Resources") as IDictionary;

                if (resources != null)
                {
                    return resources;
                }
            }
            return null;
        }

        private static object GetResourceDictionary(object control, string findingResourceKey)
        {
            // A null control yields null so BindStaticResource can go on to its next fallback.
            if (control == null)
            {
                return null;
            }
            for (object currentControl = control; currentControl != null
                ; currentControl = ObjectExproler.GetParent(currentControl))
            {
                IDictionary resources
                    = ObjectExproler.GetProperty(currentControl, "Resources") as IDictionary;

                if (resources != null)
                {
                    object resourceValue =
                        GetResourceDictionaryContains(findingResourceKey, resources);

                    if (resourceValue != null)
                    {
                        return resourceValue;
                    }
                }
            }
            return null;
        }

        private static object GetResourceDictionaryContains(string resourceKey, IDictionary dictionary)
        {
            if (dictionary == null)
            {
                return null;
            }
            // Only a ResourceDictionary is searched, and only its MergedDictionaries in order;
            // keys placed directly in it are not looked at here.
            ResourceDictionary resourceDictionary = dictionary as ResourceDictionary;
            if (resourceDictionary == null)
            {
                return null;
            }
            foreach (var item in resourceDictionary.MergedDictionaries)
            {
                if (item.Contains(resourceKey))
                {
                    return item[resourceKey];
                }
            }
            return null;
        }

        /// <summary>
        /// Looks for a static field named property + "Property", public or not, starting at the
        /// runtime type and moving up BaseType. For example, "Visibility" finds VisibilityProperty
        /// on a base class, and the most derived declaration wins.
        /// </summary>
        private static DependencyProperty GetDependencyProperty(object control, string property)
        {
            FieldInfo info;
            Type type = control.GetType();
            do
            {
                info = type.GetField(property + "Property", BindingFlags.Static
                    | BindingFlags.Public | BindingFlags.NonPublic);
                type = type.BaseType;
            } while (info == null && type != null);

            // A field that exists but does not hold a DependencyProperty ends in
            // InvalidOperationException.
            var dep = info.GetValue(control) as DependencyProperty;
            if (dep == null)
            {
                throw new InvalidOperationException();
            }
            return dep;
        }
    }
}
