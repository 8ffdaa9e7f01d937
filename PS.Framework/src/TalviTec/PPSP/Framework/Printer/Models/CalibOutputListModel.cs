/*
 * Calibration output list: a paper-destination list built in load mode with the third flag false,
 * whose IsVisibleItem hides SADDLE_DUPLEX entries and shows every other destination.
 */
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.CommonInfoEnum;
namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class CalibOutputListModel : PaperDestinationListModel
    {
        public CalibOutputListModel(uint iotId)
            : base(iotId, false, false)
        {
        }

        public override bool IsVisibleItem(PaperDestinationItemModel trayItem)
        {
            if (trayItem.DestinationType == COMM_OUTPUTTYPE.SADDLE_DUPLEX)
            {
                return false;
            }
            return true;
        }
    }
}
