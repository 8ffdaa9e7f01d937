using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using System.Windows.Media.Imaging;

namespace VELDEVAN.Framework.Printer.Models {
    /// <summary>
    /// Abstract base for consumable status rows backed by a property dictionary. Subclasses supply
    /// the type text, type icon, status icon and tooltip that a list displays.
    /// </summary>
    public abstract class OtherConsumerableItemModel : PropsItemModel {

        public OtherConsumerableItemModel(PropDict dict) : base(dict) {
        }

        public abstract string TypeText { get; }

        public abstract BitmapImage TypeIcon { get; }

        public abstract BitmapImage StatusIcon { get; }

        public abstract string ToolTipText { get; }
    }
}
