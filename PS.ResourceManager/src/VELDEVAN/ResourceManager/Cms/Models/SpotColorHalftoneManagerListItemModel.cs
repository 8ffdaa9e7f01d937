/*
 * Turns one property dictionary from the print service into a bindable list row holding a file
 * name, a name and a comment, plus display copies of the name and comment. The constructor reads
 * the dictionary's key/value entries once, and each property setter raises a change notification
 * under its own name.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class SpotColorHalftoneManagerListItemModel : ItemModel
    {
        private string _fileName;
        private string _name;
        private string _comment;
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; OnPropertyChanged("FileName"); }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; OnPropertyChanged("Name"); }
        }
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; OnPropertyChanged("Comment"); }
        }
        /// <summary>
        /// Starts as an empty string and stays empty only when the constructor returns early on a
        /// missing item list.
        /// </summary>
        private string _displayName = string.Empty;
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; OnPropertyChanged("DisplayName"); }
        }

        private string _displayComment = string.Empty;
        public string DisplayComment
        {
            get { return _displayComment; }
            set { _displayComment = value; OnPropertyChanged("DisplayComment"); }
        }


        public SpotColorHalftoneManagerListItemModel(PropDict props)
        {
            // With no entries, every field keeps its default: FileName, Name and Comment stay
            // null, and both display fields stay empty strings.
            if (props.item == null)
            {
                return;
            }
            foreach (PropKeyValue item1 in props.item)
            {
                // Keys other than "File", "Name" and "Comment" are ignored. If a key repeats, its
                // last value wins. A value that is not a string makes the cast throw.
                switch (item1.key)
                {
                    case "File":
                        this.FileName = (string)item1.val;
                        continue;
                    case "Name":
                        this.Name = (string)item1.val;
                        continue;
                    case "Comment":
                        this.Comment = (string)item1.val;
                        continue;
                    default:
                        continue;
                }
            }

            // Runs only when the item list exists, so a dictionary without a "Name" entry sets
            // DisplayName to null rather than an empty string.
            DisplayName = Name;
            DisplayComment = Comment;
        }
    }
}
