/*
 * Presents a property dictionary as a combobox entry. Name, Value and OutputValue read and write
 * the dictionary through the base Get and Set, under keys that match the property names, and the
 * entry displays as its Name.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class CalibComboboxItemModel : PropsItemModel
    {
        public CalibComboboxItemModel(PropDict dict)
            : base(dict)
        {
        }

        public string Name
        {
            get { return Get<string>("Name"); }

            set { Set<string>("Name", value); }
        }

        public string Value
        {
            get { return Get<string>("Value"); }

            set { Set<string>("Value", value); }
        }

        public uint OutputValue
        {
            get { return Get<uint>("OutputValue"); }

            set { Set<uint>("OutputValue", value); }
        }

        /// <summary>
        /// Lets a combobox that renders items through ToString show the Name rather than the type
        /// name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
