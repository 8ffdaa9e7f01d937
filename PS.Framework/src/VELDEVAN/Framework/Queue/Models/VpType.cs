namespace VELDEVAN.Framework.Queue.Models
{
    /// <summary>
    /// Queue (virtual printer) types that the queue list singles out, by the number a queue's
    /// VpType holds. The sources list no queue types, so LFP takes a number that none of
    /// the types it does use (3 and 7) has.
    /// </summary>
    public enum VpType
    {
        LFP = 10,
    }
}
