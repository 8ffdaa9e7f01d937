namespace VELDEVAN.PrintService
{
    /// <summary>
    /// Keys of the printer status dictionary (the "PrinterInfo" event and the status the printer
    /// service reports). Each key is its own name.
    /// </summary>
    public static class PropStatus
    {
        public const string IotId = "IotId";
        public const string Feeders = "Feeders";
        public const string Stackers = "Stackers";
    }

    /// <summary>
    /// Keys of a feeder tray's dictionary in the printer's feeder list.
    /// </summary>
    public static class PropFeeder
    {
        public const string Weight = "Weight";
    }

    /// <summary>
    /// Chart types that the colour-management service's GetUIChartType reports under "ChartType".
    /// </summary>
    public enum CmsUIChartType : uint
    {
        Calibration_100Chart,
        Calibration_105Chart,
        Calibration_252Chart,
        Calibration_288Chart,
    }
}
