namespace VELDEVAN.Foundation.Attrs
{
    /// <summary>
    /// Which IP addresses an IpAddressBox takes.
    /// </summary>
    public enum IpTypeContents
    {
        Both,
        IPv4,
        IPv6,
    }
}
