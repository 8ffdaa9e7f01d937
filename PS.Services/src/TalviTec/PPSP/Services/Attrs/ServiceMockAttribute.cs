/*
 * Marks an interface with one type, given to the constructor and readable through MockType; at
 * most one per interface.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace TalviTec.PPSP.Services.Attrs
{
    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false)]
    public class ServiceMockAttribute : Attribute
    {
        // This is a positional argument
        public ServiceMockAttribute(Type t)
        {
            MockType = t;
        }
        public Type MockType {get; private set;}
    }
}
