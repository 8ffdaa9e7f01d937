using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// 編集モジュール
    /// </summary>
    public partial class UserRegistmarkPropEditTouchView : JobResEditCommonTouchView
    {
        /// <summary>
        /// Touch edit screen; input filtering is inherited from the touch edit base class.
        /// </summary>
        public UserRegistmarkPropEditTouchView()
        {
        }
    }
}
