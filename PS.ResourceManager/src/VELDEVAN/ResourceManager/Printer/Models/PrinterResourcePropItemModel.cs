/*
 * A list item holding a name and a value as text; each starts empty and raises OnPropertyChanged
 * with its own property name when set, so bindings refresh.
 */
using System.Windows;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.ResourceManager.Printer.Models {
    public class PrinterResourcePropItemModel : ItemModel
    {
        private string _ItemName = string.Empty;
        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; OnPropertyChanged("ItemName"); }
        }

        private string _ItemValue = string.Empty;
        public string ItemValue
        {
            get { return _ItemValue; }
            set { _ItemValue = value; OnPropertyChanged("ItemValue"); }
        }
    }

}
