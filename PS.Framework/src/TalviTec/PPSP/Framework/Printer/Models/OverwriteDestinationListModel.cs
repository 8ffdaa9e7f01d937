/*
 * Overwrite destination list: built with the base's third flag set, its EditItemModelList inserts
 * an OVERWR entry with status DSTON at index 0. IsVisibleItem then hides DUPLEX and SADDLE_DUPLEX
 * destinations and shows all others.
 */
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using TalviTec.PPSP.Services.CommonInfoEnum;
namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class OverwriteDestinationListModel : PaperDestinationListModel
    {
        public OverwriteDestinationListModel(uint id)
            : base(id, false, true)
        {

        }

        public override void EditItemModelList()
        {
            this.Insert(0, new PaperDestinationItemModel(COMM_OUTPUTTYPE.OVERWR, UPD_DSTSTS.DSTON));
        }

        public override bool IsVisibleItem(PaperDestinationItemModel destItem)
        {
            if (destItem.DestinationType == COMM_OUTPUTTYPE.DUPLEX || destItem.DestinationType == COMM_OUTPUTTYPE.SADDLE_DUPLEX)
            {
                return false;
            }
            return true;
        }
    }
}
