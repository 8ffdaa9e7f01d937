namespace VELDEVAN.Framework
{
    /// <summary>
    /// Dot density of the imposition dot unit, as AppSettings.CurrentDotUnitValue stores it; any
    /// other stored value means 300 dpi.
    /// </summary>
    public enum HermesDotUnit
    {
        UNIT_600 = 0,
    }
}
