/*
 * Plain data holders for calling a color reader and receiving its result.
 * ColorReaderUserSettingProperty keeps each setting as a string property. ColorOutputRotation
 * lists the rotation strings, and ColorReaderParamater carries the call parameters as public
 * string fields. ColorReaderEventArgs returns a ColorReaderReturnValue after the call. No type
 * here checks or converts the strings, and the only derived value is the language property, which
 * maps the current locale to a language name.
 */
using System;
using TalviTec.PPSP.Foundation;


namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// ColorReaderUserSettingPropertyクラス
    /// </summary>
    public class ColorReaderUserSettingProperty
    {
        /// <summary>
        /// Each backing field starts as null and is set only through its property; there are no
        /// defaults and no checks.
        /// </summary>
        private string _languageValue;
        private string _autoNegotiationValue;
        private string _meterTypeValue;
        private string _outputTypeValue;
        private string _stripValue;
        private string _outputPathValue;
        private string _labValue;
        private string _densityValue;
        private string _spectrumValue;
        private string _chartValue;
        private string _outputRotationValue;
        private string _saveAndExitValue;
        private string _measuredValuesValue;


        /// <summary>
        /// Every property of this class is a direct get/set pass-through, so any string, including
        /// null, is stored as given.
        /// </summary>
        public string LanguageValue
        {
            get { return _languageValue; }
            set { _languageValue = value; }
        }

        public string AutoNegotiationValue
        {
            get { return _autoNegotiationValue; }
            set { _autoNegotiationValue = value; }
        }

        public string MeterTypeValue
        {
            get { return _meterTypeValue; }
            set { _meterTypeValue = value; }
        }

        public string OutputTypeValue
        {
            get { return _outputTypeValue; }
            set { _outputTypeValue = value; }
        }

        public string StripValue
        {
            get { return _stripValue; }
            set { _stripValue = value; }
        }

        public string OutputPathValue
        {
            get { return _outputPathValue; }
            set { _outputPathValue = value; }
        }

        public string LabValue
        {
            get { return _labValue; }
            set { _labValue = value; }
        }

        public string DensityValue
        {
            get { return _densityValue; }
            set { _densityValue = value; }
        }

        public string SpectrumValue
        {
            get { return _spectrumValue; }
            set { _spectrumValue = value; }
        }

        public string ChartValue
        {
            get { return _chartValue; }
            set { _chartValue = value; }
        }

        public string OutputRotationValue
        {
            get { return _outputRotationValue; }
            set { _outputRotationValue = value; }
        }

        public string SaveAndExitValue
        {
            get { return _saveAndExitValue; }
            set { _saveAndExitValue = value; }
        }

        public string MeasuredValuesValue
        {
            get { return _measuredValuesValue; }
            set { _measuredValuesValue = value; }
        }
    }

    /// <summary>
    /// 呼出し側が使用するクラス
    /// </summary>
    public class ColorOutputRotation
    { 

        
        /// <summary>
        /// 回転しません。
        /// </summary>
        public const string NOROTATION = "No_Rotation";

        /// <summary>
        /// The Y-direction rotation strings are plain values for the caller to hand on; nothing in
        /// this code checks them.
        /// </summary>
        public const string YDIRECTIONP = "YDirection_Page";
        public const string YDIRECTIONC = "YDirection_Chart";
        public const string YDIRECTIONCALIBILS = "YDirection_CalibILS";


    }
    /// <summary>
    /// カラーリーダー呼出しパラメータ
    /// </summary>
    public struct ColorReaderParamater
    {
        /// <summary>
        /// As a struct, a default ColorReaderParamater has every one of these string fields null
        /// until the caller sets them.
        /// </summary>
        public string autoNegotiation;
        //オートネゴシエーション（ISP.xml:isp4078）
        public string meterType;
        //測定器の種類（ISP.xml:isp4077）
        public string outputType;
        //出力形式（ISP.xml:isp4082）
        public string strip;
        //ストリップオプション（ISP.xml:isp4080）
        public string lab;
        //LAB値を取得（RGB/ICCLAB値を受信）
        public string density;
        //濃度値を取得（CMYKインク量/濃度値を受信）
        public string spectrum;
        //スペクトルを取得（スペクトル値を受信
        public string chart;
        //カラー測定値を取得する(ISP.xml:isp4081)
        public string outputRotation;
        //出力回転（ISP.xml:isp4083）
        public string saveAndExit;
        //一時ファイル保存形式（ISP.xml:isp4079）（UsertUIConfig.xml:uui2002)
        public string measuredValues;

        /// <summary>
        /// The language is computed on every read from the current locale, not stored, and it has
        /// no setter.
        /// </summary>
        public string language
        {
            get
            {
                // The locale is matched as an exact, case-sensitive string. For example, "zh-SG"
                // and "zh-CN" both give "SimpleChinese", while "ja" without a region does not
                // match "ja-JP".
                switch (AppSettings.Current.CurrentLocale)
                {
                    case "ja-JP":
                        return "Japanese";
                    case "en-US":
                        return "English";
                    case "ko-KR":
                        return "Korean";
                    // 簡体字中文
                    case "zh-SG":
                    case "zh-CN":
                        return "SimpleChinese";
                    // 繁体字中国語
                    case "zh-TW":
                    case "zh-HK":
                    case "zh-MO":
                        return "TraditionalChinese";
                    // Any other locale, including a null one, falls back to "English".
                    default:
                        return "English";
                }
            }
        }
    }

    /// <summary>
    /// ColorReaderイベント実行後イベント用ハンドラ
    /// </summary>
    public class ColorReaderEventArgs : System.EventArgs
    {
        //戻り値格納プロパティ
        private ColorReaderReturnValue _colorReaderReturnValue;
        //戻り値格納プロパティ getter setter
        public ColorReaderReturnValue ColorReaderReturnValue
        {
            // This holds whatever the sender assigned and is null until then.
            get { return _colorReaderReturnValue; }
            set { _colorReaderReturnValue = value; }
        }
    }
}
