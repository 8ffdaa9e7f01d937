/*
 * Defines tray list models that adjust the base SyteRoListModel tray list, plus a simple paper
 * type item. The exception-page list adds fixed BANNER, COMPUTER and BYPASS entries and hides two
 * paper-deck source types. The preflight list hides the same decks and makes no media-list edits
 * of its own. PaperTypeItem only holds an index, name, media type and weight.
 */
using System;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.Framework.Printer.Models
{
    public class ExceptionPageTrayListModel : SyteRoListModel
    {
        public ExceptionPageTrayListModel(UInt32 id) : base(id)
        {
        }

        public override void EditItemModelList()
        {
            // Insert at index 0 puts BANNER ahead of every tray already in the list, while
            // COMPUTER and BYPASS are appended in that order after them.
            this.Insert(0, new SyteRoItemModel(CommonInfoEnum.COMM_TRAY.BANNER));
            this.Add(new SyteRoItemModel(CommonInfoEnum.COMM_TRAY.COMPUTER));
            this.Add(new SyteRoItemModel(CommonInfoEnum.COMM_TRAY.BYPASS));
        }

        public override bool IsVisibleItem(FeederTrayItemModel trayItem)
        {
            // Trays whose SourceType is M3_PAPER_DECK or H2_EXTD_PAPER_DECK are hidden, and every
            // other source type is shown.
            if (trayItem.SourceType == CommonInfoEnum.COMM_TRAY.M3_PAPER_DECK || trayItem.SourceType == CommonInfoEnum.COMM_TRAY.H2_EXTD_PAPER_DECK)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

    }

    public class PreflightTrayListModel : SyteRoListModel
    {
        public PreflightTrayListModel(UInt32 id) : base(id)
        {
        }
        public override bool IsVisibleItem(FeederTrayItemModel trayItem)
        {
            if (trayItem.SourceType == CommonInfoEnum.COMM_TRAY.M3_PAPER_DECK || trayItem.SourceType == CommonInfoEnum.COMM_TRAY.H2_EXTD_PAPER_DECK)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// The empty override means this list leaves its media items exactly as the base built
        /// them.
        /// </summary>
        public override void EditMediaItemList()
        {

        }
    }

    #region PaperType Item
    public class PaperTypeItem : ItemModel
    {
        #region Properties

        public int Index { get; set; }
        public string Name { get; set; }
        public CommonInfoEnum.COMM_MEDIA_TYPE Type { get; set; }
        public CommonInfoEnum.COMM_MEDIA_WEIGHT Weight { get; set; }

        #endregion
    }
    #endregion
}
