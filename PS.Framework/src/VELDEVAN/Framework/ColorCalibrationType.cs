namespace VELDEVAN.Framework
{
    /// <summary>
    /// The side of the sheet a calibration is chosen for; the job property dialog passes it as the
    /// button position of the calibration selection.
    /// </summary>
    public enum ColorCalibrationType
    {
        CalibrateFront = 0,
        CalibrateBack = 1
    }
}
