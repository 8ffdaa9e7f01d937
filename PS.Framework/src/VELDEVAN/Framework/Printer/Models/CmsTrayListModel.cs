using COMM_TRAY = VELDEVAN.Services.CommonInfoEnum.COMM_TRAY;
using COMM_OUTPUTTYPE = VELDEVAN.Services.CommonInfoEnum.COMM_OUTPUTTYPE;
using UPD_DSTSTS = VELDEVAN.Services.UPRTStructuresEnum.UPD_DSTSTS;

namespace VELDEVAN.Framework.Printer.Models
{
    /// <summary>
    /// Source list for CMS jobs; it hides trays that cannot be chosen here and adds no media items
    /// of its own.
    /// </summary>
    public class CmsTrayListModel : SyteRoListModel
    {
        public CmsTrayListModel(uint id) : base(id) { }

        /// <summary>
        /// Left empty on purpose so that the base media item editing does not run for this list.
        /// </summary>
        public override void EditMediaItemList()
        {
        }

        /// <summary>
        /// Tray that does not need to show in this list.
        /// Override this method when necessary.
        /// </summary>
        public override bool IsVisibleItem(FeederTrayItemModel trayItem)
        {
            // HTM and insert trays are never offered as a source in this list.
            if (trayItem.SourceType == COMM_TRAY.ctHTM || trayItem.SourceType == COMM_TRAY.ctINSERT)
            {
                return false;
            }

            return true;
        }
    }

    public class OverwriteDestinationListModel : PaperDestinationListModel
    {
        /// <summary>
        /// The base constructor takes the flags false and true; this class and
        /// LcdsDestinationListModel pass the same pair.
        /// </summary>
        public OverwriteDestinationListModel(uint id) : base(id, false, true) { }

        public override void EditItemModelList()
        {
            // A skip-destination check-out entry always goes at index 0, ahead of every
            // destination the server reports.
            base.Insert(0, new PaperDestinationItemModel(COMM_OUTPUTTYPE.ctCHKOUT, UPD_DSTSTS.udtSKP_DST));
        }

        /// <summary>
        /// Tray that does not need to show in this list.
        /// Override this method when necessary.
        /// </summary>
        public override bool IsVisibleItem(PaperDestinationItemModel destItem)
        {
            // Top tray and desk tray are hidden; all other destinations stay visible.
            if (destItem.DestinationType == COMM_OUTPUTTYPE.ctTOPTRAY ||
                destItem.DestinationType == COMM_OUTPUTTYPE.ctDESKTRAY)
            {
                return false;
            }
            
            return true;
        }
    }

    public class LcdsDestinationListModel : PaperDestinationListModel
    {
        public LcdsDestinationListModel(uint id) : base(id, false, true) { }

        public override void EditItemModelList()
        {
            // The LCDS entry goes at index 0 with skip-destination status, ahead of the server
            // destinations.
            base.Insert(0, new PaperDestinationItemModel(COMM_OUTPUTTYPE.ctLCDS, UPD_DSTSTS.udtSKP_DST));
        }

        /// <summary>
        /// Tray that does not need to show in this list.
        /// Override this method when necessary.
        /// </summary>
        public override bool IsVisibleItem(PaperDestinationItemModel destItem)
        {
            // Every destination is shown in this list.
            return true;
        }
    }
}
