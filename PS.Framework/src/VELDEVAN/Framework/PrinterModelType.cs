namespace VELDEVAN.Framework
{
    /// <summary>
    /// 機種分類 enum
    /// </summary>
    public enum PrinterModelType
    {
        /// <summary>
        /// その他
        /// </summary>
        Other = 0,

        /// <summary>
        /// プリンター
        /// </summary>
        Printer = 1,

        /// <summary>
        /// MF
        /// </summary>
        MF = 2,
    }
}
