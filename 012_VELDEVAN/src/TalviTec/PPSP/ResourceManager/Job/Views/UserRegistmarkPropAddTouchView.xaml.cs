using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// 追加モジュール
    /// </summary>
    public partial class UserRegistmarkPropAddTouchView : JobResAddCommonTouchView
    {
        /// <summary>
        /// Touch add screen; all behaviour comes from the touch add base class.
        /// </summary>
        public UserRegistmarkPropAddTouchView()
        {

        }
    }
}
