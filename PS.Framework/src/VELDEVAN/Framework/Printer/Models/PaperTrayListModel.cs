/*
 * Tray list for paper selection that inherits everything from SyteRoListModel except the media
 * item step, which it overrides to do nothing.
 */
using static VELDEVAN.Services.CommonInfoEnum;
using VELDEVAN.Services;
using static VELDEVAN.Services.UPRTStructuresEnum;
using System;

namespace VELDEVAN.Framework.Printer.Models
{
    public class PaperTrayListModel : SyteRoListModel
    {
        public PaperTrayListModel(UInt32 id) : base(id) { }

        public override void EditMediaItemList()
        {
            // なにもしない。補助カセットだけに用紙サイズを持たせている
        }
    }
}
