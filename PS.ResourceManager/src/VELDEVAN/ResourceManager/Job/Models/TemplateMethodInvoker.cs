using System;
using System.Collections.Generic;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// D MODEL - テンプレート委譲者
    /// </summary>
    public class TemplateMethodInvoker
    {
        /// <summary>
        /// 回転角度一覧を取得する
        /// </summary>
        public Func<uint, CustomLayoutEnum.FACE_TYPE, IList<uint>> GetAngles { get; set; }

        /// <summary>
        /// 面付け最大ページ数を超えているか
        /// </summary>
        public Func<int, bool> IsOverMaxNumberOfPages { get; set; }

        /// <summary>
        /// 全シートページ数を取得
        /// </summary>
        public Func<uint> NumberOfPages { get; set; }

        /// <summary>
        /// 再描画通知
        /// </summary>
        public Action<bool> NotifyChanged { get; set; }
    }
}
