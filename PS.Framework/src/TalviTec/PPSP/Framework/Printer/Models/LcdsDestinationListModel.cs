/*
 * LCDS destination list: built with the base's third flag set, its EditItemModelList puts a
 * STACKER_LCDS_AUTO entry with status DSTON at index 0, and every entry stays visible.
 */
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using TalviTec.PPSP.Services.CommonInfoEnum;
namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class LcdsDestinationListModel : PaperDestinationListModel
    {
        public LcdsDestinationListModel(uint id)
            : base(id, false, true)
        {

        }

        public override void EditItemModelList()
        {
            this.Insert(0, new PaperDestinationItemModel(COMM_OUTPUTTYPE.STACKER_LCDS_AUTO, UPD_DSTSTS.DSTON));
        }

        public override bool IsVisibleItem(PaperDestinationItemModel destItem)
        {
            return true; 
        }
    }
}
