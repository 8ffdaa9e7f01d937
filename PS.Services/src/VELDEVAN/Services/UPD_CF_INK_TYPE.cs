namespace VELDEVAN.Services
{
    /// <summary>
    /// Ink type of the CF unit, as the device reports it in its "CfInkType" setting.
    /// </summary>
    public enum UPD_CF_INK_TYPE : uint
    {
        UPD_CF_INK_TYPE_NONE = 0,
        UPD_CF_INK_TYPE_OIL = 1,
    }
}
