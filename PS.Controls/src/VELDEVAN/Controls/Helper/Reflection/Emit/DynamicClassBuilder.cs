/*
 * Emits at run time a data-grid row class named GridItem that implements INotifyPropertyChanged
 * and has one read/write property per entry of a name-to-type dictionary. It also supplies the
 * ObservableCollection type for holding such rows. Each DynamicClassBuilder owns its own run-only
 * dynamic assembly and module, and GetDataGridItemClass emits GridItem there at most once. Later
 * calls return the type already defined under that name, whatever dictionary they pass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Reflection.Emit;

using VELDEVAN.Portability.Helper;

namespace VELDEVAN.Controls.Helper.Reflection.Emit
{
    public class DynamicClassBuilder
    {
        /// <summary>
        /// The single module in which GridItem is defined; its type lookup by name acts as the
        /// cache for GetDataGridItemClass.
        /// </summary>
        private ModuleBuilder moduleBuilder;

        internal DynamicClassBuilder()
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;
            AssemblyName assemblyName = new AssemblyName();
            assemblyName.Name = "DynamicClassBuilderAssembly";
            AssemblyBuilder assemblyBuilder
                = currentDomain.DefineDynamicAssembly(assemblyName, AssemblyBuilderAccess.Run);
            moduleBuilder = assemblyBuilder.DefineDynamicModule("SubModule");
        }

        /// <summary>
        /// Closes ObservableCollection over the given row type, so GridItem gives
        /// ObservableCollection of GridItem; nothing is emitted.
        /// </summary>
        public Type BuildDataGridItemCollectionClass(Type DataGridItemType)
        {
            return typeof(ObservableCollection<>).MakeGenericType(new Type[] { DataGridItemType });
        }

        public Type GetDataGridItemClass(Dictionary<string, Type> propertyCollection)
        {
            Type itemClass = this.moduleBuilder.GetType("GridItem");

            if (itemClass == null)
            {
                itemClass = this.BuildDataGridItemClass(propertyCollection);
            }

            return itemClass;
        }

        /// <summary>
        /// Defines the type with its event, adds one property per dictionary entry, and finalizes
        /// it with CreateType, after which no member can be added.
        /// </summary>
        private Type BuildDataGridItemClass(Dictionary<string, Type> propertyCollection)
        {
            TypeBuilder tb = CreateDataGridItemClass();

            foreach (string propertyName in propertyCollection.Keys)
            {
                Type propertyType;
                // The key comes from the same dictionary, so this lookup always finds a value.
                propertyCollection.TryGetValue(propertyName, out propertyType);

                CreateProperty(tb, propertyName, propertyType);
            }

            return tb.CreateType();
        }

        private TypeBuilder CreateDataGridItemClass()
        {
            TypeBuilder tb = this.moduleBuilder.DefineType("GridItem", TypeAttributes.Public,
                                                                  typeof(object), new Type[] { typeof(INotifyPropertyChanged) });

            // Private delegate field backing the event, into which the add and remove accessors
            // combine and remove handlers.
            FieldBuilder eventField = tb.DefineField("PropertyChanged",
                                                     typeof(PropertyChangedEventHandler),
                                                     FieldAttributes.Private);

            EventBuilder eventBuilder = tb.DefineEvent("PropertyChanged",
                                                       EventAttributes.None,
                                                       typeof(PropertyChangedEventHandler));

            eventBuilder.SetAddOnMethod(CreateAddRemoveMethod(tb, eventField, true));

            eventBuilder.SetRemoveOnMethod(CreateAddRemoveMethod(tb, eventField, false));

            return tb;
        }

        private void CreateProperty(TypeBuilder typeBuilder, string propertyName, Type propertyType)
        {
            // FamANDAssem plus Family sets the same bits as MethodAttributes.Public, so both
            // accessors are public; without Virtual they are plain methods.
            MethodAttributes getAttributes = MethodAttributes.FamANDAssem | MethodAttributes.Family |
                                             MethodAttributes.HideBySig | MethodAttributes.SpecialName;

            // Each property gets a private backing field named with the lower-cased property name
            // (Amount is stored in amount). Its accessors are named Get and Set plus the property
            // name and are linked through SetGetMethod and SetSetMethod.
            PropertyBuilder propertyBuilder = typeBuilder.DefineProperty(propertyName,
                                                                         PropertyAttributes.HasDefault, propertyType, null);

            // Define the "get" accessor method
            FieldBuilder fieldBuilder = typeBuilder.DefineField(propertyName.ToLower(), propertyType, FieldAttributes.Private);

            MethodBuilder getMethodBuilder = typeBuilder.DefineMethod("Get" + propertyName, getAttributes,
                                                                      propertyType, Type.EmptyTypes);

            ILGenerator getIL = getMethodBuilder.GetILGenerator();

            getIL.Emit(OpCodes.Ldarg_0);
            getIL.Emit(OpCodes.Ldfld,fieldBuilder);
            getIL.Emit(OpCodes.Ret);

            // Define the "set" accessor method.

            MethodBuilder setMethodBuilder = typeBuilder.DefineMethod("Set" + propertyName, getAttributes,
                                                                      null, new Type[] { propertyType });

            ILGenerator setIL = setMethodBuilder.GetILGenerator();

            // Setter IL: load this and the new value and store it into the field; the setter does
            // not touch the PropertyChanged field.
            setIL.Emit(OpCodes.Ldarg_0);
            setIL.Emit(OpCodes.Ldarg_1);
            setIL.Emit(OpCodes.Stfld, fieldBuilder);
            setIL.Emit(OpCodes.Ret);

            // Assign methods to read and write and the properties
            propertyBuilder.SetGetMethod(getMethodBuilder);
            propertyBuilder.SetSetMethod(setMethodBuilder);
        }

        /// <summary>
        /// Emits add_PropertyChanged or remove_PropertyChanged and registers it as the
        /// implementation of the matching INotifyPropertyChanged accessor.
        /// </summary>
        private MethodBuilder CreateAddRemoveMethod(TypeBuilder typeBuilder, FieldBuilder eventField, bool isAdd)
        {
            string prefix = "remove_";
            string functionName = "Remove";

            if (isAdd)
            {
                prefix = "add_";
                functionName = "Combine";
            }

            // VtableLayoutMask has the same value as NewSlot, so with Virtual and Final the
            // accessor gets the sealed new-slot virtual form used for interface implementations;
            // FamANDAssem plus Family again means Public.
            MethodBuilder methodBuilder
                = typeBuilder.DefineMethod(prefix + "PropertyChanged",
                                           MethodAttributes.SpecialName | MethodAttributes.HideBySig | MethodAttributes.Virtual |
                                           MethodAttributes.Final | MethodAttributes.FamANDAssem | MethodAttributes.Family |
                                           MethodAttributes.VtableLayoutMask,
                                           null,
                                           new Type[] { typeof(PropertyChangedEventHandler) });

            // Synchronized makes the runtime take a lock for each add or remove call, so
            // concurrent subscriptions cannot overwrite each other's combined delegate.
            MethodImplAttributes implementAttributes = MethodImplAttributes.Synchronized;
            methodBuilder.SetImplementationFlags(implementAttributes);

            ILGenerator generator = methodBuilder.GetILGenerator();
            // IL equivalent of this.PropertyChanged =
            // (PropertyChangedEventHandler)Delegate.Combine(this.PropertyChanged, value), or
            // Delegate.Remove for removal. The first this stays on the stack for the final store.
            generator.Emit(OpCodes.Ldarg_0);
            generator.Emit(OpCodes.Ldarg_0);
            generator.Emit(OpCodes.Ldfld, eventField);
            generator.Emit(OpCodes.Ldarg_1);
            generator.EmitCall(OpCodes.Call, typeof(Delegate).GetMethod(functionName, new Type[]
                                                                {
                                                                    typeof(Delegate),
                                                                    typeof(Delegate)
                                                                }), null);
            generator.Emit(OpCodes.Castclass, typeof(PropertyChangedEventHandler));
            generator.Emit(OpCodes.Stfld, eventField);
            generator.Emit(OpCodes.Ret);

            MethodInfo interfaceMethod = typeof(INotifyPropertyChanged).GetMethod(prefix + "PropertyChanged");

            // Maps the emitted method onto the interface accessor so the type satisfies
            // INotifyPropertyChanged when CreateType runs.
            typeBuilder.DefineMethodOverride(methodBuilder, interfaceMethod);

            return methodBuilder;
        }
    }
}
