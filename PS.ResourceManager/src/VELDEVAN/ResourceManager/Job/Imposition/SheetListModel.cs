using System.Collections.ObjectModel;
using System.Linq;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    /// <summary>
    /// The sheets of a custom layout, in order.
    /// </summary>
    public class SheetListModel : ObservableCollection<SheetModel>
    {
        /// <summary>
        /// The pages placed on all sheets (a back face counts in duplex only).
        /// </summary>
        public uint NumberOfPages
        {
            get { return (uint)this.Sum(s => s.NumberOfPages); }
        }
    }
}
