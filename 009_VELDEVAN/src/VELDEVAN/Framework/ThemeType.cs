namespace VELDEVAN.Framework
{
    /// <summary>
    /// Theme numbers are explicit, so members can move without changing their values.
    /// </summary>
    public enum ThemeType : int
    {
        Old = 0,
        Black = 1,
        White = 2,
        Ninth = 3,
        FFOEM = 4,
        NBWing = 5,
        NonBrand = 6,
        OEM = 7,
    }
}
