/*
 * Lets a view model declare, through DependentPropertyAttribute on its properties, which other
 * properties each one depends on, and turns a change of one property into PropertyChanged events
 * for its dependents. Initialize scans the view model's public properties once and builds a
 * DependencyCollection that maps each source name to its dependent names. With a
 * NotificationObject model, the collection listens to the model's PropertyChanged. With an
 * ICustomTypeProvider view model, it creates a PropertyChangedNotifier and listens to that
 * instead. The notifier hands out a Type wrapper whose PropertyInfo setters announce each write,
 * so assignments made through that wrapper feed the same lookup, and the collection raises its own
 * PropertyChanged once for each mapped dependent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using VELDEVAN.Portability;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.ObjectModel;
using VELDEVAN.Foundation;
using ICustomTypeProvider = System.Reflection.ICustomTypeProvider;

namespace VELDEVAN.Framework.ViewModels
{
    /// <summary>
    /// This Attribute will allow you to declare which properties are dependent on other properties.
    /// When one of the properties is changed, it will automatically notify with the PropertyChanged
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = false)]
    public class DependentPropertyAttribute : Attribute
    {
        /// <summary>
        /// Name of the property this one depends on. A change to that property raises
        /// PropertyChanged for the decorated property.
        /// </summary>
        public string Property { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DependentPropertyAttribute"/> class.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public DependentPropertyAttribute(string propertyName)
        {
            // The name must equal the PropertyName the source raises, exactly and
            // case-sensitively, because lookup goes through XName element names.
            Property = propertyName;
        }

        /// <summary>
        /// Initializes the specified view model that the DependentPropertyAttribute has been attach to.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        /// <param name="model">The model whick if the view model is modifying.</param>
        /// <returns>DependencyCollection which can be used to notify the property changed.</returns>
        public static DependencyCollection Initialize(object viewModel, NotificationObject model)
        {
            // The collection subscribes to the model, while dependents are read from the view
            // model's attributes. For example, a view-model property Total marked
            // [DependentProperty("Price")] is announced when the model raises Price.
            return GetDependencyCollection(viewModel, model);
        }

        /// <summary>
        /// Initializes the specified view model that the DependentPropertyAttribute has been attach to.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        /// <returns>DependencyCollection which can be used to notify the property changed.</returns>
        public static DependencyCollection Initialize(ICustomTypeProvider viewModel)
        {
            // Changes reach this collection only through the notifier it creates internally, which
            // is exposed through the CustomType property.
            return GetDependencyCollection(viewModel);
        }

        /// <summary>
        /// Get dependency collection of the classObject.
        /// </summary>
        /// <param name="model">The model whick is being modified.</param>
        private static DependencyCollection GetDependencyCollection(object classObject, NotificationObject model)
        {
            // Constructing the collection subscribes it to the model at once; the map is filled
            // afterwards in this method.
            DependencyCollection dependencyCollection = new DependencyCollection(model);

            // Only public properties of the runtime type are scanned. The attribute has Inherited
            // = false, so an attribute on an overridden base property is not seen on the override.
            foreach (PropertyInfo item in classObject.GetType().GetProperties())
            {
                // Filtering by the attribute type returns one entry per [DependentProperty] on the
                // property, since AllowMultiple is true.
                foreach (Attribute attribute in Attribute.GetCustomAttributes(item, typeof(DependentPropertyAttribute)))
                {
                    if (attribute is DependentPropertyAttribute)
                    {
                        DependentPropertyAttribute dependentAttribute = attribute as DependentPropertyAttribute;
                        // Stored as source -> dependents. Several attributes on one property add
                        // it under several sources.
                        dependencyCollection.Add(dependentAttribute.Property, item.Name);
                    }
                }
            }

            // An object with no attributed properties gets an empty map that still stays
            // subscribed to the model.
            return dependencyCollection;
        }
        
        /// <summary>
        /// Gets the dependency collection.
        /// </summary>
        /// <param name="classObject">The class object.</param>
        private static DependencyCollection GetDependencyCollection(ICustomTypeProvider classObject)
        {
            // Unlike the overload above, nothing outside is subscribed; the collection hears only
            // what its own notifier raises.
            DependencyCollection dependencyCollection = new DependencyCollection(classObject);

            // GetType is not virtual, so this scans the runtime type's real properties and their
            // attributes, not the custom type.
            foreach (PropertyInfo item in classObject.GetType().GetProperties())
            {
                foreach (Attribute attribute in Attribute.GetCustomAttributes(item, typeof(DependentPropertyAttribute)))
                {
                    if (attribute is DependentPropertyAttribute)
                    {
                        DependentPropertyAttribute dependentAttribute = attribute as DependentPropertyAttribute;
                        // Same order as the first overload: the attribute value is the source and
                        // the decorated property is the dependent.
                        dependencyCollection.Add(dependentAttribute.Property, item.Name);
                    }
                }
            }

            return dependencyCollection;
        }

        /// <summary>
        /// Dependency map kept as XML: Root/&lt;source&gt;/&lt;dependent&gt;. Property names must
        /// be valid XML names, which ordinary C# identifiers are. Duplicate pairs are stored once.
        /// </summary>
        public class DependencyCollection
        {
            /// <summary>
            /// Set only by the ICustomTypeProvider constructor; for model-backed collections it
            /// stays null, and CustomType then returns null.
            /// </summary>
            private PropertyChangedNotifier propertyChangedNotifier;
            /// <summary>
            /// Root holds one child per source name, and each child holds one empty element per
            /// dependent name.
            /// </summary>
            private XDocument collection;

            /// <summary>
            /// Subscribers receive this collection as sender, not the view model, and get only the
            /// dependent's name.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// When the view model's GetCustomType returns this value,
            /// CustomPropertyInfoHelper.SetValue finds the CustomType and raises the change through
            /// the notifier this collection listens to.
            /// </summary>
            public Type CustomType
            {
                get
                {
                    if (this.propertyChangedNotifier == null)
                        return null;

                    return this.propertyChangedNotifier.GetCustomType();
                }
            }

            /// <summary>
            /// Used by the model overload. No notifier is created, so CustomType returns null.
            /// </summary>
            internal DependencyCollection(NotificationObject model)
            {
                this.collection = new XDocument(new XElement("Root"));
                // Once subscribed, the model's event holds a reference to this collection, so the
                // collection stays reachable for as long as the model does.
                model.PropertyChanged += this.PropertyChangedOnTargetObject;
            }

            internal DependencyCollection(ICustomTypeProvider classObject)
            {
                this.collection = new XDocument(new XElement("Root"));
                // The notifier wraps the view model's runtime type. Its events come only from
                // CustomPropertyInfoHelper.SetValue or from direct calls to NotifyPropertyChanged.
                this.propertyChangedNotifier = new PropertyChangedNotifier(classObject.GetType());
                this.propertyChangedNotifier.PropertyChanged += this.PropertyChangedOnTargetObject;
            }

            /// <summary>
            /// Only dependents are raised here; the source property's own notification is left to
            /// whoever raised it.
            /// </summary>
            private void PropertyChangedOnTargetObject(object sender, PropertyChangedEventArgs e)
            {
                // A null or empty name means that everything changed, so every dependent registered
                // for any source is announced.
                if (string.IsNullOrEmpty(e.PropertyName))
                {
                    AllPropertyChanged();
                    // The early return also keeps a null or empty name away from Get, where
                    // XName.Get would throw.
                    return;
                }

                // For example, with Price mapped to Total and Tax, a Price change raises Total and
                // then Tax, in the order Add first stored them. A name that is not mapped returns
                // an empty list and raises nothing.
                foreach (string propertyName in this.Get(e.PropertyName))
                {
                    // The handler list is checked again for each name, so if no handlers remain,
                    // nothing is raised.
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                    }
                }
            }

            /// <summary>
            /// As called above, dependentPropertyName receives the attribute's source name and
            /// propertyName receives the decorated dependent.
            /// </summary>
            internal void Add(string dependentPropertyName, string propertyName)
            {
                // Finds or creates the element for the source, then adds the dependent only if it
                // is absent, which keeps the raised names unique per source.
                XElement root = collection.Root.Element(XName.Get(dependentPropertyName));

                if (root == null)
                {
                    root = new XElement(XName.Get(dependentPropertyName));
                    collection.Root.Add(root);
                }

                if (root.Element(XName.Get(propertyName)) == null)
                {
                    // An empty element is enough, because only the element's name carries the
                    // dependent.
                    root.Add(new XElement(XName.Get(propertyName)));
                }
            }

            /// <summary>
            /// Returns an empty list for a property nothing depends on, so callers can loop without
            /// checking for null.
            /// </summary>
            public Collection<string> Get(string dependentPropertyName)
            {
                // Only direct children of Root are searched, so a dependent name is never mistaken
                // for a source.
                XElement root = collection.Root.Element(XName.Get(dependentPropertyName));

                Collection<string> list = new Collection<string>();

                if (root == null)
                {
                    return list;
                }

                // Elements are returned in document order, which is the order in which Add
                // inserted them.
                foreach (XElement item in root.Elements())
                {
                    list.Add(item.Name.LocalName);
                }
                return list;
            }

            /// <summary>
            /// Notify that all property has been changed.
            /// </summary>
            public void AllPropertyChanged()
            {
                // Every source is walked and each dependent under it is raised, so a dependent
                // listed under two sources is raised twice.
                foreach (XElement dependPropertyEle in this.collection.Root.Elements())
                {
                    foreach (XElement propertyEle in dependPropertyEle.Elements())
                    {
                        if (PropertyChanged != null)
                        {
                            PropertyChanged(this, new PropertyChangedEventArgs(propertyEle.Name.LocalName));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Provides a custom Type whose PropertyInfo setters raise PropertyChanged after writing.
        /// That gives change notification to view models that do not raise it themselves.
        /// </summary>
        public class PropertyChangedNotifier : ICustomTypeProvider, INotifyPropertyChanged
        {
            /// <summary>
            /// The real view-model type that CustomType delegates to.
            /// </summary>
            private Type objectType;
            /// <summary>
            /// Null until GetCustomType is first called.
            /// </summary>
            private CustomType _ctype;
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Initializes a new instance of the <see cref="PropertyChangedNotifier"/> class.
            /// </summary>
            /// <param name="objectType">Type of the object.</param>
            public PropertyChangedNotifier(Type objectType)
            {
                this.objectType = objectType;
            }

            /// <summary>
            /// The notifier is passed as sender. DependencyCollection ignores the sender and uses
            /// only the property name.
            /// </summary>
            public void NotifyPropertyChanged(string info)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(info));
                }
            }

            public Type GetCustomType()
            {
                // Created lazily and cached, so every caller shares one CustomType and its
                // notifier reference.
                if (this._ctype == null)
                {
                    // The CustomType keeps a reference back to this notifier, so SetValue can
                    // reach it starting from the target object.
                    this._ctype = new CustomType(this.objectType, this);
                }

                return this._ctype;
            }

            /// <summary>
            /// Delegates every member to the wrapped type. Only property lookups are changed, so
            /// they return wrapping PropertyInfo objects.
            /// </summary>
            private class CustomType : Type
            {
                private Type _baseType;
                /// <summary>
                /// Public so that CustomPropertyInfoHelper.SetValue can get the notifier from the
                /// Type the target returns.
                /// </summary>
                public PropertyChangedNotifier PropertyChangedNotifier;

                public CustomType(Type delegatingType, PropertyChangedNotifier propertyChangedNotifier)
                {
                    this._baseType = delegatingType;
                    this.PropertyChangedNotifier = propertyChangedNotifier;
                }

                /// <summary>
                /// The identity members forward to the wrapped type, so the wrapper reports the
                /// same name, assembly, namespace and attributes.
                /// </summary>
                public override System.Reflection.Assembly Assembly
                {
                    get { return this._baseType.Assembly; }
                }

                public override string AssemblyQualifiedName
                {
                    get { return this._baseType.AssemblyQualifiedName; }
                }

                public override Type BaseType
                {
                    get { return this._baseType.BaseType; }
                }

                public override string FullName
                {
                    get { return this._baseType.FullName; }
                }

                public override Guid GUID
                {
                    get { return this._baseType.GUID; }
                }

                protected override TypeAttributes GetAttributeFlagsImpl()
                {
                    return this._baseType.Attributes;
                }

                protected override ConstructorInfo GetConstructorImpl(BindingFlags bindingAttr, Binder binder, CallingConventions callConvention, Type[] types, ParameterModifier[] modifiers)
                {
                    return this._baseType.GetConstructor(bindingAttr, binder, callConvention, types, modifiers);
                }

                public override ConstructorInfo[] GetConstructors(BindingFlags bindingAttr)
                {
                    return this._baseType.GetConstructors(bindingAttr);
                }

                public override Type GetElementType()
                {
                    return this._baseType.GetElementType();
                }

                public override EventInfo GetEvent(string name, System.Reflection.BindingFlags bindingAttr)
                {
                    return this._baseType.GetEvent(name, bindingAttr);
                }

                public override EventInfo[] GetEvents(System.Reflection.BindingFlags bindingAttr)
                {
                    return this._baseType.GetEvents(bindingAttr);
                }

                public override FieldInfo GetField(string name, System.Reflection.BindingFlags bindingAttr)
                {
                    return this._baseType.GetField(name, bindingAttr);
                }

                public override FieldInfo[] GetFields(System.Reflection.BindingFlags bindingAttr)
                {
                    return this._baseType.GetFields(bindingAttr);
                }

                public override Type GetInterface(string name, bool ignoreCase)
                {
                    return this._baseType.GetInterface(name, ignoreCase);
                }

                public override Type[] GetInterfaces()
                {
                    return this._baseType.GetInterfaces();
                }

                public override MemberInfo[] GetMembers(System.Reflection.BindingFlags bindingAttr)
                {
                    return this._baseType.GetMembers(bindingAttr);
                }

                protected override MethodInfo GetMethodImpl(string name, System.Reflection.BindingFlags bindingAttr, Binder binder, CallingConventions callConvention, Type[] types, ParameterModifier[] modifiers)
                {
                    // With no parameter types given, look up by name alone. Passing null types to
                    // the full overload would throw.
                    if (types == null)
                    {
                        return this._baseType.GetMethod(name, bindingAttr);
                    }

                    return this._baseType.GetMethod(name, bindingAttr, binder, callConvention, types, modifiers);
                }

                public override MethodInfo[] GetMethods(System.Reflection.BindingFlags bindingAttr)
                {
                    return this._baseType.GetMethods(bindingAttr);
                }

                public override Type GetNestedType(string name, System.Reflection.BindingFlags bindingAttr)
                {
                    return this._baseType.GetNestedType(name, bindingAttr);
                }

                public override Type[] GetNestedTypes(System.Reflection.BindingFlags bindingAttr)
                {
                    return this._baseType.GetNestedTypes(bindingAttr);
                }

                /// <summary>
                /// Every returned property is wrapped, so setters taken from this list raise
                /// notifications. Fields, methods and events are returned unwrapped.
                /// </summary>
                public override PropertyInfo[] GetProperties(System.Reflection.BindingFlags bindingAttr)
                {
                    PropertyInfo[] res = this._baseType.GetProperties(bindingAttr);

                    if (res != null)
                    {
                        List<CustomPropertyInfoHelper> newres = new List<CustomPropertyInfoHelper>();

                        foreach (PropertyInfo item in res)
                        {
                            newres.Add(new CustomPropertyInfoHelper(item));
                        }

                        PropertyInfo[] propertyInfos = newres.ToArray();
                        return propertyInfos;
                    }
                    return null;
                }

                protected override PropertyInfo GetPropertyImpl(string name, System.Reflection.BindingFlags bindingAttr, Binder binder, 
                    Type returnType, Type[] types, ParameterModifier[] modifiers)
                {
                    PropertyInfo result;

                    // Picks the most specific GetProperty overload the given arguments allow. A
                    // null binder or modifiers would otherwise be forwarded to overloads that
                    // reject null types.
                    if (binder != null && returnType != null && types != null && modifiers != null)
                    {
                        result = this._baseType.GetProperty(name, bindingAttr, binder, returnType, types, modifiers);
                    }
                    else if (returnType != null && types != null && modifiers != null)
                    {
                        // In this branch and the next two, bindingAttr is not passed on, so those
                        // GetProperty overloads search with their own default flags.
                        result = this._baseType.GetProperty(name, returnType, types, modifiers);
                    }
                    else if (returnType != null && types != null)
                    {
                        result = this._baseType.GetProperty(name, returnType, types);
                    }
                    else if (returnType != null)
                    {
                        result = this._baseType.GetProperty(name, returnType);
                    }
                    else
                    {
                        // With no returnType, types are ignored and the search uses name and flags
                        // alone. If several properties share the name, such as overloaded
                        // indexers, reflection throws AmbiguousMatchException.
                        result = this._baseType.GetProperty(name, bindingAttr);
                    }

                    // A property that is not found stays null, which is the usual reflection
                    // result.
                    if (result == null)
                    {
                        return null;
                    }

                    // Wrapping here means a single-property lookup notifies on set, just as the
                    // results of GetProperties do.
                    return new CustomPropertyInfoHelper(result);
                }

                protected override bool HasElementTypeImpl()
                {
                    return this._baseType.HasElementType;
                }

                public override object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, System.Reflection.Binder binder, 
                    object target, object[] args, System.Reflection.ParameterModifier[] modifiers, 
                    System.Globalization.CultureInfo culture, string[] namedParameters)
                {
                    return this._baseType.InvokeMember(name, invokeAttr, binder, target, args, modifiers, culture, namedParameters);
                }

                protected override bool IsArrayImpl()
                {
                    return this._baseType.IsArray;
                }

                protected override bool IsByRefImpl()
                {
                    return this._baseType.IsByRef;
                }

                protected override bool IsCOMObjectImpl()
                {
                    return this._baseType.IsCOMObject;
                }

                protected override bool IsPointerImpl()
                {
                    return this._baseType.IsPointer;
                }

                protected override bool IsPrimitiveImpl()
                {
                    return this._baseType.IsPrimitive;
                }

                public override System.Reflection.Module Module
                {
                    get
                    {
                        return this._baseType.Module;
                    }
                }

                public override string Namespace
                {
                    get
                    {
                        return this._baseType.Namespace;
                    }
                }

                /// <summary>
                /// Reports the real type, so code that compares UnderlyingSystemType treats the
                /// wrapper as the view model's own type.
                /// </summary>
                public override Type UnderlyingSystemType
                {
                    get { return this._baseType.UnderlyingSystemType; }
                }

                public override object[] GetCustomAttributes(Type attributeType, bool inherit)
                {
                    return this._baseType.GetCustomAttributes(attributeType, inherit);
                }

                public override object[] GetCustomAttributes(bool inherit)
                {
                    return this._baseType.GetCustomAttributes(inherit);
                }

                public override bool IsDefined(Type attributeType, bool inherit)
                {
                    return this._baseType.IsDefined(attributeType, inherit);
                }

                public override string Name
                {
                    get { return this._baseType.Name; }
                }
            }

            /// <summary>
            /// Forwards its members to the wrapped PropertyInfo; SetValue alone adds a notification
            /// after the write.
            /// </summary>
            private class CustomPropertyInfoHelper : PropertyInfo
            {
                private PropertyInfo _basePropertyInfo;

                public CustomPropertyInfoHelper(PropertyInfo propertyInfo)
                {
                    this._basePropertyInfo = propertyInfo;
                }

                public override PropertyAttributes Attributes
                {
                    get
                    {
                        return this._basePropertyInfo.Attributes;
                    }
                }

                public override bool CanRead
                {
                    get
                    {
                        return this._basePropertyInfo.CanRead;
                    }
                }

                public override bool CanWrite
                {
                    get
                    {
                        return this._basePropertyInfo.CanWrite;
                    }
                }

                public override MethodInfo[] GetAccessors(bool nonPublic)
                {
                    return this._basePropertyInfo.GetAccessors(nonPublic);
                }

                public override MethodInfo GetGetMethod(bool nonPublic)
                {
                    return this._basePropertyInfo.GetGetMethod(nonPublic);
                }

                public override ParameterInfo[] GetIndexParameters()
                {
                    return this._basePropertyInfo.GetIndexParameters();
                }

                public override MethodInfo GetSetMethod(bool nonPublic)
                {
                    return this._basePropertyInfo.GetSetMethod();
                }

                /// <summary>
                /// Reads are passed straight through and raise no notification.
                /// </summary>
                public override object GetValue(object obj, BindingFlags invokeAttr, Binder binder, object[] index, System.Globalization.CultureInfo culture)
                {
                    return this._basePropertyInfo.GetValue(obj, invokeAttr, binder, index, culture);
                }

                public override Type PropertyType
                {
                    get { return this._basePropertyInfo.PropertyType; }
                }

                /// <summary>
                /// After writing, raises the change through the CustomType the target exposes.
                /// Targets that are not providers, or whose custom type is not CustomType, are
                /// written without notification.
                /// </summary>
                public override void SetValue(object obj, object value, BindingFlags invokeAttr, Binder binder, object[] index, System.Globalization.CultureInfo culture)
                {
                    // The write happens first; if it throws, no notification is sent.
                    this._basePropertyInfo.SetValue(obj, value, invokeAttr, binder, index, culture);

                    // The target is asked for its custom type on every write, so the notification
                    // goes to whichever notifier that type carries at that moment.
                    ICustomTypeProvider tp = obj as ICustomTypeProvider;
                    if (tp != null)
                    {
                        CustomType cType = tp.GetCustomType() as CustomType;
                        if (cType != null)
                        {
                            // For example, setting Price through this wrapper raises Price on the
                            // notifier. If that notifier belongs to a DependencyCollection, the
                            // collection then raises Total for a property marked
                            // [DependentProperty("Price")].
                            cType.PropertyChangedNotifier.NotifyPropertyChanged(this._basePropertyInfo.Name);
                        }
                    }
                }

                public override Type DeclaringType
                {
                    get
                    {
                        return this._basePropertyInfo.DeclaringType;
                    }
                }

                public override object[] GetCustomAttributes(Type attributeType, bool inherit)
                {
                    return this._basePropertyInfo.GetCustomAttributes(attributeType, inherit);
                }

                public override object[] GetCustomAttributes(bool inherit)
                {
                    return this._basePropertyInfo.GetCustomAttributes(inherit);
                }

                public override bool IsDefined(Type attributeType, bool inherit)
                {
                    return this._basePropertyInfo.IsDefined(attributeType, inherit);
                }

                public override string Name
                {
                    get { return this._basePropertyInfo.Name; }
                }

                public override Type ReflectedType
                {
                    get { return this._basePropertyInfo.ReflectedType; }
                }
            }
        }
    }
}
