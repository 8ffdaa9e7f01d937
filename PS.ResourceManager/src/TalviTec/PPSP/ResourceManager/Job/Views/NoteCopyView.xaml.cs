using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ノートコピーウインドウです。
    /// </summary>
    public partial class NoteCopyView : JobResCopyCommonView
    {
        /// <summary>
        /// ノートコピーウインドウのコンストラクタです。
        /// </summary>
        public NoteCopyView()
        {
            
        }
    }
}
