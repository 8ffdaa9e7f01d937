using System.Collections.ObjectModel;

namespace VELDEVAN.Framework.Job.Models
{
    /// <summary>
    /// Names of the logical printers that jobs are sent to; JobInfo keeps one shared list.
    /// </summary>
    public class LogicalPrinterListModel : ObservableCollection<string>
    {
    }

    /// <summary>
    /// Names of the print servers that jobs can be transferred to; JobInfo keeps one shared list.
    /// </summary>
    public class ServerListModel : ObservableCollection<string>
    {
    }
}
