/*
 * Holds a machine number, a machine name and a server name as strings, the shape that
 * SerializeIOTInfo writes to and reads from its XML settings file. All three are plain read-write
 * properties with no validation.
 */
namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// 機番とポート番号を扱う専用クラス
    /// </summary>
    public class IOTFormat
    {
        #region 変数宣言
        /// <summary>
        /// Backing fields; they hold null only if a caller passes null explicitly.
        /// </summary>
        private string mIOTNumber;
        private string mIOTName;
        private string mServerName;
        #endregion 変数宣言

        #region プロパティ
        /// <summary>機番</summary>
        /// <remarks>設定なしの場合に""にするために文字列にしています</remarks>
        public string IOTNumber
        {
            get { return mIOTNumber; }
            set { mIOTNumber = value; }
        }
        /// <summary>機名称</summary>
        public string IOTName
        {
            get { return mIOTName; }
            set { mIOTName = value; }
        }
        /// <summary>サーバー名</summary>
        public string ServerName
        {
            get { return mServerName; }
            set { mServerName = value; }
        }
        #endregion プロパティ

        #region コンストラクタ
        /// <summary>コンストラクタ </summary>
        private IOTFormat()
            : this("", "", "")
        {
        }
        /// <summary>コンストラクタ</summary>
        /// <param name="iotnumber">機番</param>
        /// <param name="iotname">機名称</param>
        public IOTFormat(string iotnumber, string iotname)
            : this(iotnumber, iotname, "")
        {
        }
        /// <summary>コンストラクタ</summary>
        /// <param name="iotnumber">機番</param>
        /// <param name="iotname">機名称</param>
        /// <param name="servername">サーバーアドレス</param>
        public IOTFormat(string iotnumber, string iotname, string servername)
        {
            // The shorter constructors chain here. The two-argument form passes "" for the server,
            // and the private parameterless form passes "" for all three, so unset values read as
            // empty strings rather than null.
            this.mIOTNumber = iotnumber;
            this.mIOTName = iotname;
            this.mServerName = servername;
        }
        #endregion コンストラクタ
    }
}
