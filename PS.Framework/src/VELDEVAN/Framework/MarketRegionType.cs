namespace VELDEVAN.Framework
{
    /// <summary>地域判定enumクラス</summary>
    /// <remarks>国別判定機能用に設定した地域名。</remarks>
    public enum MarketRegionType
    {
        /// <summary>日本</summary>
        JP,
        /// <summary>アジアパシフィック</summary>
        AP,
        /// <summary>米州</summary>
        US,
        /// <summary>欧州・中東・アフリカ</summary>
        EU,
        /// <summary>その他の国</summary>
        OTHER,
        IBG,
        JAPAN,
        Japan,
        None,
        // Members the job property screens name (PS.JobProperty).
        CHINA = 9,
        NA = 10,
        REGION_US = US,
        RegionUS = US,
    }
}
