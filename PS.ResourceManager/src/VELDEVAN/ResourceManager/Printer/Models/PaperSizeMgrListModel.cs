/*
 * Specializes the framework paper size list for one device id, always building its base with
 * bListAll set to true.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer.Models;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    public class PaperSizeMgrListModel : PaperSizeListModel
    {

        PrinterResourceCommonModel common;

        public PaperSizeMgrListModel(uint iotId) :
            base(iotId, bListAll: true)
        {
            common = new PrinterResourceCommonModel();
        }
    }
}
