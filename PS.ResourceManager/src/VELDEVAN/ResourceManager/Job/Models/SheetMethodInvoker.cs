using System;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// D MODEL - ページMethod委譲者
    /// </summary>
    public class SheetMethodInvoker
    {
        /// <summary>
        /// 最大ページ数超えているか調査メソッド
        /// </summary>
        public Func<int, bool> IsOverMaxNumberOfPages { get; set; }

        /// <summary>
        /// 基準テンプレートメソッド委譲者
        /// </summary>
        public TemplateMethodInvoker Template { get; set; }
    }
}
