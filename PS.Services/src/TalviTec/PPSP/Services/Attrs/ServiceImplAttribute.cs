/*
 * Marks an interface with one type, given to the constructor and readable through ImplType; at
 * most one per interface.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace TalviTec.PPSP.Services.Attrs
{
    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false)]
    public class ServiceImplAttribute : Attribute
    {
        // This is a positional argument
        public ServiceImplAttribute(Type t)
        {
            ImplType = t;
        }
        public Type ImplType {get; private set;}
    }
}
