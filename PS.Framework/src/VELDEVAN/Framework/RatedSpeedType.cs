namespace VELDEVAN.Framework
{
    /// <summary>
    /// Each value equals the rated speed in pages per minute, so casting to int gives the ppm
    /// figure directly.
    /// </summary>
    public enum RatedSpeedType
    {
        /// <summary>
        /// 100ppm
        /// </summary>
        RSpped100 = 100,
        /// <summary>
        /// 110ppm
        /// </summary>
        RSpped110 = 110,
        /// <summary>
        /// 125ppm
        /// </summary>
        RSpped125 = 125,
        /// <summary>
        /// 136ppm
        /// </summary>
        RSpped136 = 136,
    }
}
