/*
 * Enumerates paper tray uses, with Normal at 0 and the rest numbered implicitly, so PrintCoverPage
 * is 9.
 */
using System.Xml.Serialization;
using VELDEVAN.Framework.Printer.Models;


namespace VELDEVAN.ResourceManager.Job.PCL.Models
{
    public enum PaperTrayEnum
    {
        Normal = 0,
        InsertBefore,
        InsertAfter,
        Separators,
        FrontCover,
        BackCover,
        SlipSheet,
        ExceptionPage,
        FirstTray,
        PrintCoverPage,
    }
}
