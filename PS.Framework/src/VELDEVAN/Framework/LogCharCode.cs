namespace VELDEVAN.Framework
{
    using System.ComponentModel;

    /// <summary>
    /// ログ文字コード
    /// </summary>
    public enum LogCharCode : uint
    {
        /// <summary>local</summary>
        Local,

        /// <summary>UTF-8(BOM無し)</summary>
        [Description("utf-8")]
        UTF8_wo_BOM,

        /// <summary>UTF-8(BOM付き)</summary>
        [Description("utf-8-sig")]
        UTF8_w_BOM,
    }
}
