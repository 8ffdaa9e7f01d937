namespace VELDEVAN.JobProperty.InsertsAndExceptions.Models
{
    /// <summary>
    /// 特例面種別
    /// </summary>
    public enum SpecialPageTypeEnum
    {
        /// <summary>
        /// 間紙
        /// </summary>
        TYPE_INSERTS,

        /// <summary>
        /// 例外
        /// </summary>
        TYPE_EXCEPTIONS,

        /// <summary>
        /// 先頭ページ
        /// </summary>
        TYPE_FRONTCOVER,

        /// <summary>
        /// 最終ページ
        /// </summary>
        TYPE_BACKCOVER,

        /// <summary>
        /// 異用紙繰り返し
        /// </summary>
        TYPE_REPEAT,

        // Folding pages, which the driver counts with the exceptions.
        TYPE_FOLDING
    }

}
