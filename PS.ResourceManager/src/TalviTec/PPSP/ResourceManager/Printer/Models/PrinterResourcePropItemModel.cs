/*
 * Holds a name and value pair for listing a printer resource's properties. Both start as empty
 * strings, and each setter raises its change notification on every assignment, even when the value
 * is unchanged.
 */
using System;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    /// <summary>
    /// Property item model of a printer resource.
    /// </summary>
	public class PrinterResourcePropItemModel : ItemModel
    {
		private string _ItemName = string.Empty;
		private string _ItemValue = string.Empty;

        public String ItemName
        {
            get { return _ItemName; }
            set
            {
                _ItemName = value;
                OnPropertyChanged("ItemName");
            }
        }

        public String ItemValue
        {
            get { return _ItemValue; }
            set
            {
                _ItemValue = value;
                OnPropertyChanged("ItemValue");
            }
        }
    }
}
