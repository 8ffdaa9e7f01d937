/*
 * Static reflection helpers that let controls be created and configured from strings. CreateObject
 * turns a type name into an instance, looking first through Type.GetType and then through a shared
 * assembly collection. SetProperty assigns a named property, and for a string aimed at a property
 * of another type it tries in turn hard-coded layout values, a TryParse method, constructors and a
 * type name. GetParent and the methods built on it walk upward through a ControlBuilder's
 * LogicalParent, then the visual tree, then a Parent property. The remaining methods call methods
 * and add event handlers by name and instantiate the classes of a namespace.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;

using VELDEVAN.Portability;
using VELDEVAN.Portability.Helper;
using VELDEVAN.Portability.Controls;

namespace VELDEVAN.Controls.Helper.Reflection
{
    public class ObjectExproler
    {
        /// <summary>
        /// Searched by CreateObject when Type.GetType cannot resolve a name; being static, it is
        /// shared by every caller.
        /// </summary>
        private static AssemblyCollection assemblies = new AssemblyCollection();

        /// <summary>
        /// Includes static and non-public properties. It returns null for a null object, an unknown
        /// name or a property whose value is null, so callers cannot tell these apart.
        /// </summary>
        public static object GetProperty(object control, string name)
        {
            if (control == null)
            {
                return null;
            }

            PropertyInfo info = control.GetType().GetProperty(name,
                  BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

            if (info != null)
            {
                return info.GetValue(control, null);
            }

            return null;
        }

        public static bool HasProperty(object control, string name)
        {
            if (control == null)
            {
                return false;
            }

            PropertyInfo info = control.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

            if (info != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Parent resolution in priority order: a non-null LogicalParent on the object's own
        /// ControlBuilder, then the visual-tree parent of a UIElement, then a Parent property's
        /// value. It returns null when none yields a parent.
        /// </summary>
        public static object GetParent(object control)
        {
            object parentObject = GetProperty(control, "ControlBuilder");

            ControlBuilder parentBuilder = parentObject as ControlBuilder;

            if (parentBuilder != null)
            {
                if (parentBuilder.LogicalParent != null)
                {
                    return parentBuilder.LogicalParent;
                }
            }

            object parent = null;

            if (control is System.Windows.UIElement)
            {
                parent = System.Windows.Media.VisualTreeHelper.GetParent(control as System.Windows.DependencyObject);

                if (parent != null)
                {
                    return parent;
                }
            }
            parent = GetProperty(control, "Parent");
            return parent;
        }

        /// <summary>
        /// Follows GetParent from the object itself until it meets the application's RootVisual or
        /// a ChildWindow, which returns true. It returns false when the chain ends in null first.
        /// </summary>
        public static bool IsVisualTreeEstablishedToRootVisual(object control)
        {
            object parent = control;
            while (parent != null && !parent.Equals(Application.Current.RootVisual) && !(parent is VELDEVAN.Portability.Controls.ChildWindow))
            {
                parent = GetParent(parent);
            }
            if (parent == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Starts at the parent, never the object itself, and returns the first non-null value of
        /// the named property going up, or null once GetParent runs out.
        /// </summary>
        public static object GetParentProperty(object control, string name)
        {
            object myControl = control;
            do
            {
                myControl = GetParent(myControl);

                if (myControl == null)
                {
                    return null;
                }

                object property = GetProperty(myControl, name);
                if (property != null)
                {
                    return property;
                }
            }
            while (myControl != null);
            return null;
        }

        /// <summary>
        /// Checks the object itself before its ancestors, so a ControlBuilder on an item wins over
        /// one on its container.
        /// </summary>
        public static object GetPropertyOnVisualTree(object control, string name)
        {
            object property = GetProperty(control, name);

            if (property != null)
            {
                return property;
            }

            return GetParentProperty(control, name);
        }

        /// <summary>
        /// Returns true whenever a property of this name exists, false otherwise; control and value
        /// must be non-null since both are dereferenced. Lookup prefers a public property whose
        /// type is exactly value's runtime type, then any instance property of that name.
        /// </summary>
        public static bool SetProperty(object control, string name, object value)
        {
            Type controlType = control.GetType();

            PropertyInfo info = controlType.GetProperty(name, value.GetType(), new Type[] { });

            if (info == null)
            {
                info = controlType.GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            }

            if (info != null)
            {
                // Conversion runs only for a string aimed at a property of another type. For
                // example, "100" for a double property passes TryParseSpecificType and becomes
                // 100.0 through double.TryParse.
                if (info.PropertyType != value.GetType() && value.GetType() == typeof(string))
                {
                    object parseValue = TryParseSpecificType(value, info.PropertyType);
                    if (parseValue != null)
                    {
                        info.SetValue(control, parseValue, null);
                        return true;
                    }

                    parseValue = TryParse(value, info.PropertyType);
                    if (parseValue != null)
                    {
                        info.SetValue(control, parseValue, null);
                        return true;
                    }

                    parseValue = TryCreate(value, info.PropertyType);

                    if (parseValue != null)
                    {
                        info.SetValue(control, parseValue, null);
                        return true;
                    }

                    // Last conversion: treat the string as a type name and use a new instance, but
                    // only when that type is exactly the property's type, not a subtype.
                    object newValueObject = CreateObject(value as string);
                    if (newValueObject != null)
                    {
                        if (info.PropertyType == newValueObject.GetType())
                        {
                            info.SetValue(control, newValueObject, null);
                            return true;
                        }
                    }
                }

                // With no converted value, the raw value goes to SetValue, which succeeds only if
                // the property type can hold it.
                info.SetValue(control, value, null);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Calls a TryParse found on valueType with value and an out result. MethodInfo.Invoke
        /// writes the out argument back into args, which is why args[1] holds the parsed value
        /// afterwards. For int and "5", int.TryParse returns true and args[1] becomes 5, while a
        /// false result or no TryParse gives null.
        /// </summary>
        static object TryParse(object value, Type valueType)
        {
            object resultValue = Activator.CreateInstance(valueType);
            object[] args = new object[] { value, resultValue };

            object result = CallMethod(resultValue, valueType, "TryParse", args, new Type[] { value.GetType(), valueType.MakeByRefType() });

            if (result is bool)
            {
                if ((bool)result == false)
                {
                    return null;
                }
            }

            if (result == null)
            {
                return null;
            }

            return args[1];
        }

        /// <summary>
        /// Handles strings the generic steps would not convert: "Auto" and "Star" for GridLength
        /// (Star stored with value 0.0) and the alignment names for HorizontalAlignment and
        /// VerticalAlignment. Matching is exact and case-sensitive, and any other string or type
        /// returns null so SetProperty moves on.
        /// </summary>
        static object TryParseSpecificType(object value, Type valueType)
        {
            if (value.GetType() != typeof(string))
            {
                return null;
            }

            string valueString = value as string;

            if (valueType == typeof(System.Windows.GridLength))
            {
                if (valueString.CompareTo("Auto") == 0)
                {
                    return new System.Windows.GridLength(0.0, System.Windows.GridUnitType.Auto);
                }

                if (valueString.CompareTo("Star") == 0)
                {
                    return new System.Windows.GridLength(0.0, System.Windows.GridUnitType.Star);
                }
            }
            else if (valueType == typeof(System.Windows.HorizontalAlignment))
            {
                if (valueString.CompareTo("Left") == 0)
                {
                    return System.Windows.HorizontalAlignment.Left;
                }

                if (valueString.CompareTo("Center") == 0)
                {
                    return System.Windows.HorizontalAlignment.Center;
                }

                if (valueString.CompareTo("Right") == 0)
                {
                    return System.Windows.HorizontalAlignment.Right;
                }

                if (valueString.CompareTo("Stretch") == 0)
                {
                    return System.Windows.HorizontalAlignment.Stretch;
                }
            }
            else if (valueType == typeof(System.Windows.VerticalAlignment))
            {
                if (valueString.CompareTo("Top") == 0)
                {
                    return System.Windows.VerticalAlignment.Top;
                }

                if (valueString.CompareTo("Center") == 0)
                {
                    return System.Windows.VerticalAlignment.Center;
                }

                if (valueString.CompareTo("Bottom") == 0)
                {
                    return System.Windows.VerticalAlignment.Bottom;
                }

                if (valueString.CompareTo("Stretch") == 0)
                {
                    return System.Windows.VerticalAlignment.Stretch;
                }
            }

            return null;
        }

        /// <summary>
        /// Enums are resolved by field name, so value must be exactly a member name. Otherwise a
        /// constructor taking the string itself is tried, then one whose parameters parse from a
        /// comma-separated list. Traced for GridLength and "100": no constructor takes a string,
        /// CreateParameters parses 100.0 for GridLength(double), and the activator builds a
        /// GridLength of 100.
        /// </summary>
        private static object TryCreate(object value, Type valueType)
        {
            if (valueType.IsEnum)
            {
                return valueType.GetField((value as string)).GetValue(null);
            }

            object createdObject = CreateInstance(valueType, new object[] { value });
            if (createdObject != null)
            {
                return createdObject;
            }
            else
            {
                object[] args = CreateParameters(valueType, value);

                if (args == null)
                {
                    return null;
                }

                CreateInstance(valueType, args);

                object newObject = null;

                try
                {
                    newObject = Activator.CreateInstance(valueType, args);
                }
                catch (MissingMethodException)
                {
                    newObject = null;
                }

                return newObject;
            }

        }

        /// <summary>
        /// Uses the first public constructor whose parameter types equal the runtime types of
        /// values one by one, with no conversion or inheritance; values must not contain null.
        /// </summary>
        private static object CreateInstance(Type classType, object[] values)
        {
            ConstructorInfo[] constructors = classType.GetConstructors();

            foreach (ConstructorInfo constructor in constructors)
            {
                ParameterInfo[] parameters = constructor.GetParameters();

                if (values.Length == parameters.Length)
                {
                    bool parameterMatch = true;
                    for (int i = 0; i < values.Length; i++)
                    {
                        if (parameters[i].ParameterType != values[i].GetType())
                        {
                            parameterMatch = false;
                            break;
                        }
                    }

                    if (parameterMatch)
                    {
                        object result = Activator.CreateInstance(classType, values);

                        if (result != null)
                        {
                            return result;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Turns a string such as "{3,4}" into constructor arguments. Whitespace and then braces
        /// are trimmed from the ends, the rest is split on commas, and each piece is parsed with
        /// TryParse for the parameter at the same position, so Point(double, double) gets 3.0 and
        /// 4.0. The first constructor with the same count whose pieces all parse wins; otherwise
        /// the result is null.
        /// </summary>
        private static object[] CreateParameters(Type constructorType, object parameters)
        {
            if (parameters is string)
            {
                string parametersString = parameters as string;

                parametersString = parametersString.Trim();
                parametersString = parametersString.Trim(new char[] { '{', '}' });

                string[] paraStringArray = parametersString.Split(',');

                ConstructorInfo[] constructors = constructorType.GetConstructors();

                foreach (ConstructorInfo constructor in constructors)
                {
                    object[] parametersList = new object[paraStringArray.Length];

                    ParameterInfo[] constructorParaInfos = constructor.GetParameters();

                    if (constructorParaInfos.Length == paraStringArray.Length)
                    {
                        bool parameterMatch = false;
                        IEnumerator itorStringValue = paraStringArray.GetEnumerator();
                        int index = 0;
                        foreach (ParameterInfo info in constructorParaInfos)
                        {
                            itorStringValue.MoveNext();
                            object parseResult = TryParse(itorStringValue.Current, info.ParameterType);
                            if (parseResult == null)
                            {
                                // Set when a piece fails to parse, which rejects this constructor
                                // and moves on to the next.
                                parameterMatch = true;
                                break;
                            }
                            parametersList[index++] = parseResult;
                        }

                        if (!parameterMatch)
                        {
                            return parametersList;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Invokes the event's add accessor with listener and returns true, or returns false when
        /// no event of that name exists.
        /// </summary>
        public static bool AddEventListener(object control, string name, Delegate listener)
        {
            EventInfo info = control.GetType().GetEvent(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (info != null)
            {
                info.GetAddMethod().Invoke(control, new object[] { listener });
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns a new instance made with the parameterless constructor, or null for an empty
        /// name, a name no searched assembly resolves, or a FileLoadException during resolution.
        /// </summary>
        public static object CreateObject(string className)
        {
            if (className.Length == 0)
            {
                return null;
            }

            Type setter = null;
            try
            {
                // Without an assembly qualifier, Type.GetType looks only in the calling assembly
                // and the core library, hence the collection search that follows.
                setter = Type.GetType(className, false);
            }
            catch (FileLoadException)
            {
                return null;
            }

            if (setter == null)
            {
                foreach (var assemblie in assemblies)
                {
                    setter = assemblie.GetType(className);
                    if (setter != null)
                    {
                        break;
                    }
                }
            }

            if (setter == null)
            {
                return null;
            }

            // string has no parameterless constructor, so it is answered with an empty string.
            if (setter == typeof(string))
            {
                return string.Empty;
            }

            return Activator.CreateInstance(setter);
        }

        public static bool HasMethod(object classObject, string methodName)
        {
            MethodInfo info = classObject.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

            if (info != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Resolves the overload by the runtime types of parameters, so no entry may be null and
        /// types must match exactly. A void method that runs returns true, which SetControlOn
        /// treats as success. Otherwise the method's result is returned, and null means no such
        /// method or a null result.
        /// </summary>
        public static object CallMethod(object classObject, string methodName, params object[] parameters)
        {
            int index = 0;
            Type[] parameterTypes = new Type[parameters.Length];
            foreach (object parameter in parameters)
            {
                parameterTypes[index++] = parameter.GetType();
            }

            MethodInfo info = classObject.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, parameterTypes, null);

            if (info != null)
            {
                object result = info.Invoke(classObject, parameters);
                if (result == null && info.ReturnParameter.ParameterType == typeof(void))
                {
                    return true;
                }

                return result;
            }

            return null;
        }

        /// <summary>
        /// Tries an instance method by name alone first, then a public static method with exactly
        /// parameterTypes. The parameters array is passed through, so out and ref values come back
        /// in it.
        /// </summary>
        public static object CallMethod(object classObject, Type classType, string methodName, object[] parameters, Type[] parameterTypes)
        {
            MethodInfo info = classType.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

            if (info != null)
            {
                return info.Invoke(classObject, parameters);
            }

            info = classType.GetMethod(methodName, BindingFlags.Static | BindingFlags.Public, null, parameterTypes, null);

            if (info != null)
            {
                return info.Invoke(classObject, parameters);
            }

            return null;
        }

        /// <summary>
        /// Instantiates every type of the assembly whose namespace equals namespaceName exactly,
        /// with sub-namespaces excluded. It skips types whose full name starts with the namespace
        /// followed by ".JobProps", which are types named from JobProps and types nested in them.
        /// </summary>
        public static Collection<object> EnumlationClasses(Assembly assembly, string namespaceName)
        {
            Module[] modules = assembly.GetModules();
            Collection<object> returnResult = new Collection<object>();
            foreach (Module module in modules)
            {
                foreach (Type classType in module.GetTypes())
                {
                    if ((classType.Namespace.CompareTo(namespaceName) == 0)
                        && (!classType.FullName.StartsWith(namespaceName + ".JobProps")))
                    {
                        returnResult.Add(Activator.CreateInstance(classType));
                    }
                }
            }

            return returnResult;
        }

        /// <summary>
        /// Reads a public static field by exact name, so value must be a member name such as
        /// "Left"; there is no numeric or case-insensitive parsing.
        /// </summary>
        public static object ConvertToEnum(Type type, string value)
        {
            return type.GetField(value).GetValue(null);
        }

    }
}
