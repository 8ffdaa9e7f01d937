using COMM_TRAY = VELDEVAN.Services.CommonInfoEnum.COMM_TRAY;

namespace VELDEVAN.Framework.Printer.Models
{
    public class CoverPageJobTrayLcdsListModel : SyteRoListModel
    {
        public CoverPageJobTrayLcdsListModel(uint id) : base(id) { }

        /// <summary>
        /// Order matters: front cover first, then the server trays, then LCDS and check-out at the
        /// end.
        /// </summary>
        public override void EditItemModelList()
        {
            // Insert CPASelFrontCover at the head of list
            this.Insert(0, new SyteRoItemModel(COMM_TRAY.ctCPASelFrontCover));
            
            // Add last
            this.Add(new SyteRoItemModel(COMM_TRAY.ctLCDS));
            this.Add(new SyteRoItemModel(COMM_TRAY.ctCHKOUT));
        }

        /// <summary>
        /// Tray that does not need to show in this list.
        /// Override this method when necessary.
        /// </summary>
        public override bool IsVisibleItem(FeederTrayItemModel trayItem)
        {
            // HTM and insert trays are hidden, the same rule the CMS tray list uses.
            if (trayItem.SourceType == COMM_TRAY.ctHTM || trayItem.SourceType == COMM_TRAY.ctINSERT)
            {
                return false;
            }
            return true;
        }
    }
}
