
/*
 * A name and value pair for a combo item whose ToString returns only Name.
 */
namespace VELDEVAN.Framework.Models
{
    public class ExtraComboItemModel:PropsItemModel
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
