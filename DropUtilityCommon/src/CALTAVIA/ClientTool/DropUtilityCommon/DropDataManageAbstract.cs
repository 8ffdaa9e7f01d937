/*
 * Base for the data one drop works on. The constructor starts with an empty print-data setting and
 * file list and a culture from the application locale. It leaves Printoption null until a subclass
 * or a caller sets it.
 */
using System.Collections.Generic;
using System.Globalization;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// ドロップユーティリティが扱うデータ: 印刷データ設定、送信ファイル、印刷オプション、表示言語
    /// </summary>
    public abstract class DropDataManageAbstract
    {
        public PrintDataProp PrintDataProp { get; set; }

        public PrintFilesInfo SendFilesInfo { get; set; }

        /// <summary>送信する印刷オプション(タグ, 値)</summary>
        public Dictionary<string, string> Printoption { get; set; }

        public CultureInfo Cultureinfo { get; set; }

        protected DropDataManageAbstract()
        {
            PrintDataProp = new PrintDataProp();
            SendFilesInfo = new PrintFilesInfo();
            Cultureinfo = new CultureInfo(UtilityMethod.GetApplicationLocale());
        }
    }
}
