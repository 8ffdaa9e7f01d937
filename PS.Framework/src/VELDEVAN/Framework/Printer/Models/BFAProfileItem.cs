/*
 * Immutable pairing of a profile number with its name; both values are fixed by the constructor
 * and cannot change afterwards.
 */
using VELDEVAN.Framework.Models;

namespace VELDEVAN.Framework.Printer.Models
{
    public class BFAProfileItem : ItemModel
    {
        public int Number { get; private set; }
        public string Name { get; private set; }

        public BFAProfileItem(int number, string name)
        {
            this.Number = number;
            this.Name = name;
        }
    }
}
