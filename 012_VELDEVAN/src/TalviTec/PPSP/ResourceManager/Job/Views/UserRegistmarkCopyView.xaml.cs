using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// 複製モジュール
    /// </summary>
    public partial class UserRegistmarkCopyView : JobResCopyCommonView
    {
        /// <summary>
        /// Layout and behaviour come entirely from the copy base class.
        /// </summary>
        public UserRegistmarkCopyView()
        {
            
        }
    }
}
