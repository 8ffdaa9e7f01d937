/*
 * Wraps a property dictionary as a selectable entry: Name, Value and OutputValue are each read and
 * written through the base Get and Set under a key equal to the property name, so the dictionary
 * stays the only store.
 */
using VELDEVAN.Framework.Models;
using System;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class CalibComboboxItemModel : PropsItemModel
    {
        public CalibComboboxItemModel(PrintService.PropDict dict) : base(dict)
        {
        }
        public string Name
        {
            get
            {
                return Get<string>("Name");
            }
            set
            {
                Set<string>("Name", value);
            }
        }
        public string Value
        {
            get
            {
                return Get<string>("Value");
            }
            set
            {
                Set<string>("Value", value);
            }
        }
        public UInt32 OutputValue
        {
            get
            {
                return Get<UInt32>("OutputValue");
            }
            set
            {
                Set<UInt32>("OutputValue", value);
            }
        }
        /// <summary>
        /// The entry's text is Name alone; Value and OutputValue never appear in it.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
