/*
 * Holds the spectrophotometer parameters as strings, with one private field and one get/set
 * property for each parameter. The properties only pass values through, with no checks or
 * conversion, so each one starts as null and keeps whatever is assigned, including null or an
 * empty string. The parameters match the public fields of ColorReaderParamater and add an output
 * path. Here the language is a settable value, whereas ColorReaderParamater derives it from
 * AppSettings.Current.CurrentLocale.
 */
namespace VELDEVAN.Framework
{
    /// <summary>
    /// The class has no constructor, methods or change notification, so setting a property only
    /// stores the string. Copying these values into ColorReaderParamater, or checking
    /// OutputRotationValue against the ColorOutputRotation constants, is not done here.
    /// </summary>
    public class ColorReaderUserSettingProperty
    {

        #region フィールド
        /// <summary>パラメータ.言語指定</summary>
        private string _languageValue;
        /// <summary>パラメータ.自動ネゴシエーション</summary>
        private string _autoNegotiationValue;
        /// <summary>パラメータ.メーター種類</summary>
        private string _meterTypeValue;
        /// <summary>パラメータ.出力形式</summary>
        private string _outputTypeValue;
        /// <summary>パラメータ.ストリップ</summary>
        private string _stripValue;
        /// <summary>パラメータ.出力先パス</summary>
        private string _outputPathValue;
        /// <summary>パラメータ.標準光源</summary>
        private string _labValue;
        /// <summary>パラメータ.濃度</summary>
        private string _densityValue;
        /// <summary>パラメータ.分光反射率・透過率</summary>
        private string _spectrumValue;
        /// <summary>パラメータ.チャートの計測時期</summary>
        private string _chartValue;
        /// <summary>パラメータ.ファイル出力方向</summary>
        private string _outputRotationValue;
        /// <summary>パラメータ.計測後保存して終了</summary>
        private string _saveAndExitValue;
        /// <summary>パラメータ.測定値を保存／出力</summary>
        private string _measuredValuesValue;
        #endregion

        #region プロパティ

        /// <summary>
        /// パラメータ.言語指定
        /// </summary>
        public string LanguageValue { get => _languageValue; set => _languageValue = value; }

        /// <summary>
        /// パラメータ.自動ネゴシエーション
        /// </summary>
        public string AutoNegotiationValue { get => _autoNegotiationValue; set => _autoNegotiationValue = value; }

        /// <summary>
        /// パラメータ.メーター種類
        /// </summary>
        public string MeterTypeValue { get => _meterTypeValue; set => _meterTypeValue = value; }

        /// <summary>
        /// パラメータ.出力形式
        /// </summary>
        public string OutputTypeValue { get => _outputTypeValue; set => _outputTypeValue = value; }

        /// <summary>
        /// パラメータ.ストリップ
        /// </summary>
        public string StripValue { get => _stripValue; set => _stripValue = value; }

        /// <summary>
        /// パラメータ.出力先パス
        /// </summary>
        public string OutputPathValue { get => _outputPathValue; set => _outputPathValue = value; }

        /// <summary>
        /// パラメータ.標準光源
        /// </summary>
        public string LabValue { get => _labValue; set => _labValue = value; }

        /// <summary>
        /// パラメータ.濃度
        /// </summary>
        public string DensityValue { get => _densityValue; set => _densityValue = value; }

        /// <summary>
        /// パラメータ.分光反射率・透過率
        /// </summary>
        public string SpectrumValue { get => _spectrumValue; set => _spectrumValue = value; }

        /// <summary>
        /// パラメータ.チャートの計測時期
        /// </summary>
        public string ChartValue { get => _chartValue; set => _chartValue = value; }

        /// <summary>
        /// パラメータ.ファイル出力方向
        /// </summary>
        public string OutputRotationValue { get => _outputRotationValue; set => _outputRotationValue = value; }

        /// <summary>
        /// パラメータ.計測後保存して終了
        /// </summary>
        public string SaveAndExitValue { get => _saveAndExitValue; set => _saveAndExitValue = value; }

        /// <summary>
        /// パラメータ.測定値を保存／出力
        /// </summary>
        public string MeasuredValuesValue { get => _measuredValuesValue; set => _measuredValuesValue = value; }

        #endregion

    }
}
