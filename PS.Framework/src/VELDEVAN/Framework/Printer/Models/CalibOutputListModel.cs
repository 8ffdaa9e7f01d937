using COMM_OUTPUTTYPE = VELDEVAN.Services.CommonInfoEnum.COMM_OUTPUTTYPE;

namespace VELDEVAN.Framework.Printer.Models
{
    /// <summary>
    /// Destination list for calibration output; the desk tray is the only destination it hides.
    /// </summary>
    public class CalibOutputListModel : PaperDestinationListModel
    {
        /// <summary>
        /// Unlike the overwrite and LCDS lists, both base flags are false here.
        /// </summary>
        public CalibOutputListModel(uint iotId) : base(iotId, false, false) { }

        /// <summary>
        /// Tray that does not need to show in this list.
        /// Override this method when necessary.
        /// </summary>
        public override bool IsVisibleItem(PaperDestinationItemModel trayItem)
        {
            if (trayItem.DestinationType == COMM_OUTPUTTYPE.ctDESKTRAY)
            {
                return false;
            }

            return true;
        }
    }
}
