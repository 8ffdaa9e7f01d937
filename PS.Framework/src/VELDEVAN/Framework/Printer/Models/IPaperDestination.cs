/*
 * Contract exposing a display name and an output type for a paper destination.
 */
using VELDEVAN.Services;

namespace VELDEVAN.Framework.Printer.Models
{
    public interface IPaperDestination
    {
        string DisplayName { get; }
        CommonInfoEnum.COMM_OUTPUTTYPE DestinationType { get; }
    }
}
