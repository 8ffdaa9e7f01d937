namespace CALTAVIA.ResourceManager.PPSP.Cms
{
    /// <summary>
    /// Chart a calibration prints, as its "chatType": the check chart of a user setup (the one
    /// a new LUT is made from, 2, as in the other calibration screens) or the second calibration
    /// chart otherwise (6).
    /// </summary>
    public enum CalibChartType : uint
    {
        CHECK_CHART = 2,
        CALIBRATION_CHART_TWO = 6,
    }
}
