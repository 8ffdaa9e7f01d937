using System;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// 分光測色計から渡されてくる値を保持するクラス
    /// </summary>
    public class ColorReaderReturnValue
    {
        /// <summary>
        /// デバイス名
        /// </summary>
        public string Device { get; set; }
        /// <summary>
        /// 計測データ
        /// </summary>
        public string Data { get; set; }
        /// <summary>
        /// シリアルナンバー
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// ファームウェアバージョン
        /// </summary>
        public System.Version FirmwareVersion { get; set; }
        /// <summary>
        /// 機能コード
        /// </summary>
        public int FunctionCode { get; set; }
    }
}
