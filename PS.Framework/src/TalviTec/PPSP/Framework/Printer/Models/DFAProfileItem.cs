namespace TalviTec.PPSP.Framework.Printer.Models
{
    using TalviTec.PPSP.Framework.Models;

    /// <summary>
    /// Item model for selecting DFA profile.
    /// </summary>
    public class DFAProfileItem : ItemModel
    {
        /// <summary>
        /// Initializes a new instance of the DFAProfileItem class.
        /// </summary>
        /// <param name="number">profile number</param>
        /// <param name="name">profile name</param>
        public DFAProfileItem(int number, string name)
        {
            // Number and name are fixed at construction; the item holds no other state.
            this.Number = number;
            // Name is stored as given; null or empty is not rejected.
            this.Name = name;
        }

        /// <summary>
        /// Gets profile number.
        /// </summary>
        public int Number { get; private set; }

        /// <summary>
        /// Gets profile name.
        /// </summary>
        public string Name { get; private set; }
    }
}
