namespace VELDEVAN.Framework
{
    /// <summary>
    /// 分光測色計に送信するパラメータ
    /// </summary>
    public struct ColorReaderParamater
    {
        /// <summary>
        /// LanguageSetting
        /// </summary>
        public string language
        {
            // Read from the current locale each time, so a struct copy never holds an outdated
            // language.
            get
            {
                switch (AppSettings.Current.CurrentLocale)
                {
                    case "ja-JP": return "Japanese";
                    case "en-US": return "English";
                    case "ko-KR": return "Korean";
                    // Singapore uses Simplified Chinese, and Taiwan, Hong Kong and Macau use
                    // Traditional Chinese; every other locale, including other English ones, falls
                    // back to English.
                    case "zh-SG":
                    case "zh-CN": return "SimpleChinese";
                    case "zh-TW":
                    case "zh-HK":
                    case "zh-MO": return "TraditionalChinese";
                    case "de-DE": return "German";
                    case "it-IT": return "Italian";
                    case "es-ES": return "Spanish";
                    case "fr-FR": return "French";
                    default: return "English";
                }
            }
        }

        /// <summary>
        /// 自動ネゴシエーション
        /// </summary>
        public string autoNegotiation;

        /// <summary>
        /// メーター種類
        /// </summary>
        public string meterType;

        /// <summary>
        /// 出力形式
        /// </summary>
        public string outputType;

        /// <summary>
        /// ストリップ
        /// </summary>
        public string strip;
        
        /// <summary>
        /// 標準光源
        /// </summary>
        public string lab;

        /// <summary>
        /// 濃度
        /// </summary>
        public string density;

        /// <summary>
        /// 分光反射率・透過率
        /// </summary>
        public string spectrum;

        /// <summary>
        /// チャートの計測時期
        /// </summary>
        public string chart;

        /// <summary>
        /// ファイル出力方向
        /// </summary>
        public string outputRotation;

        /// <summary>
        /// 計測後保存して終了
        /// </summary>
        public string saveAndExit;

        /// <summary>
        /// 測定値を保存／出力
        /// </summary>
        public string measuredValues;
    }
}
