/*
 * Finds the types in an assembly that derive from DialogFactory<,,>, by walking each type's base
 * chain.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace VELDEVAN.Framework
{
    public class DialogFactoryUtil
    {
        /// <summary>
        /// The sequence is lazy, so types are read only as it is enumerated.
        /// </summary>
        public static IEnumerable<Type> AllDialogFactoryTypes(Assembly asm)
        {
            foreach (Module module in asm.GetModules())
            {
                foreach (Type type in module.GetTypes())
                {
                    if (IsGenericSubclassOf(type, typeof(DialogFactory<,,>)))
                    {
                        yield return type;
                    }
                }
            }
        }

        /// <summary>
        /// Compares generic type definitions, so class F : DialogFactory&lt;M, VM, V&gt; matches
        /// through its base DialogFactory&lt;M, VM, V&gt;.
        /// </summary>
        private static bool IsGenericSubclassOf(Type type, Type generic)
        {
            var superType = type;
            while (superType != typeof(object) && superType != null)
            {
                if (superType.IsGenericType && superType.GetGenericTypeDefinition() == generic)
                {
                    return true;
                }
                superType = superType.BaseType;
            }
            return false;
        }
    }
}
