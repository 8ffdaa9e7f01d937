/*
 * Holds one paper type entry for a selection list: display text, a value string, and numeric media
 * type and weight codes whose meanings are listed beside them.
 */
using System;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.ResourceManager.Job.PCL.Models
{
    /// <summary>
    /// 用紙システム設定
    /// </summary>
    public class PaperTypeItemModel : ItemModel
    {
        public string DisplayName { get; set; }
        public string Value { get; set; }
        // Type メディアタイプ
        //（0:普通紙,1:郵便はがき,2:封筒,3:給紙段区切板,4:OHPフィルム,
        // 5:アルミ箔,6:タブ紙,7:使用しない,8:特殊紙n）
        public int Type { get; set; }
        // 0:自動判別、1:50-59g/m2(紙)、2:60-69g/m2(紙)、3:70-74g/m2(紙)、4:75-79g/m2(紙)、5:80-89g/m2(紙)、6:90-104g/m2(紙)、7:105-135g/m2(紙)、8:136-176g/m2(紙)、9:177-209g/m2(紙)、10:210-221g/m2(紙)、11:222-256g/m2(紙)、12:257-300g/m2(紙)
        public int Weight { get; set; }

        /// <summary>
        /// The list shows DisplayName as the entry's text; the result is null when DisplayName is
        /// unset.
        /// </summary>
        public override string ToString()
        {
            return this.DisplayName;
        }
    }
}
