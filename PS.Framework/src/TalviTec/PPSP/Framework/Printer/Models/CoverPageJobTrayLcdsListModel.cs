namespace TalviTec.PPSP.Framework.Printer.Models
{
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Services.Localizability;

    /// <summary>
    /// Cover page's job tray and Lcds choice.
    /// </summary>
    public class CoverPageJobTrayLcdsListModel : SyteRoListModel
    {
        /// <summary>
        /// Initializes a new instance of the CoverPageJobTrayLcdsListModel class.
        /// </summary>
        /// <param name="id">IOT id.</param>
        public CoverPageJobTrayLcdsListModel(uint id) :
            base(id)
        {
        }

        /// <summary>
        /// Edit the ItemModel list.
        /// </summary>
        public override void EditItemModelList()
        {
            // Job tray is inserted at index 0 so it heads the list, ahead of the trays filled in
            // by the base class.
            this.Insert(0, new SyteRoItemModel(CommonInfoEnum.COMM_TRAY.JobTray));
            // LCDS and postpress auto selection are appended after the real trays, so they always
            // come last, in this order.
            this.Add(new SyteRoItemModel(CommonInfoEnum.COMM_TRAY.LCDS));
            this.Add(new SyteRoItemModel(CommonInfoEnum.COMM_TRAY.PostpressAutoSelection));
        }

        /// <summary>
        /// Judge whether the item is visible or not.
        /// </summary>
        /// <param name="trayItem">FeederTrayItemModel.</param>
        /// <returns>If the printer has the trayItem, return True. If not, return False.</returns>
        public override bool IsVisibleItem(FeederTrayItemModel trayItem)
        {
            // remove Tray5 and Folder.
            if (trayItem.SourceType == CommonInfoEnum.COMM_TRAY.Tray5 ||
                trayItem.SourceType == CommonInfoEnum.COMM_TRAY.Folder)
            {
                // Tray5 and Folder are never offered as a cover page source, even when the printer
                // reports them.
                return false;
            }

            // Every other tray stays visible; the base class's per-printer check is not consulted
            // here.
            return true;
        }
    }
}
