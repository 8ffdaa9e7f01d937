/*
 * Provides a dialog model with no backing store. On construction it fills its own properties from
 * their DefaultValueAttribute initial values. It always reports itself as modified, and Load and
 * Apply complete at once with success.
 */
using System;
using System.Reflection;
using VELDEVAN.Foundation.Attrs;
namespace VELDEVAN.Framework.Models
{
    public class DefaultDialogModel : DialogModel
    {
        public DefaultDialogModel()
        {
            LoadDefaultValues();
        }

        /// <summary>
        /// GetType() gives the runtime type, so attributes on derived-class properties are applied
        /// too. This runs inside the base constructor, before any derived constructor body, so a
        /// derived constructor can still overwrite these values.
        /// </summary>
        private void LoadDefaultValues()
        {
            PropertyInfo[] props = GetType().GetProperties();

            foreach (PropertyInfo prop in props)
            {
                foreach (object attrib in prop.GetCustomAttributes(typeof(DefaultValueAttribute), true))
                {
                    DefaultValueAttribute _attrib = attrib as DefaultValueAttribute;
                    prop.SetValue(this, _attrib.InitialValue, null);
                }
            }
        }

        /// <summary>
        /// Always true, so callers that check for changes before applying will always apply.
        /// </summary>
        public override bool Modified
        {
            get { return true; }
        }

        public override void Reset()
        {
           
        }

        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }
    }
}
