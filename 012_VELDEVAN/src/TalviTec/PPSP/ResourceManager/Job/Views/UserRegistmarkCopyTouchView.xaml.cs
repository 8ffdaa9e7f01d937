using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// 複製モジュール
    /// </summary>
    public partial class UserRegistmarkCopyTouchView : JobResCopyCommonTouchView
    {
        /// <summary>
        /// Touch copy screen; all fields and behaviour come from the touch copy base class.
        /// </summary>
        public UserRegistmarkCopyTouchView()
        {
            
        }
    }
}
