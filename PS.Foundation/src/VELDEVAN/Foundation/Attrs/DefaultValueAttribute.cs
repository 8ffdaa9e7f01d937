using System;
using System.Reflection;
using System.Windows;
using System.ComponentModel;

using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.Foundation.Attrs
{
    /// <summary>
    /// This attribute is used to set default values to parameters 
    /// referenced by PropertyGrid.
    /// </summary>
    public class DefaultValueAttribute : Attribute
    {
        public DefaultValueAttribute(object initialValue)
        {
            InitialValue = initialValue;
        }

        public object InitialValue { get; private set; }
    }
}
