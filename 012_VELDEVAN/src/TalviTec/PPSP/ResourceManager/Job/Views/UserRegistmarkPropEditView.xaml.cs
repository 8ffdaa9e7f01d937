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
    public partial class UserRegistmarkPropEditView : JobResEditCommonView
    {
        /// <summary>
        /// All fields and input limits come from the edit base class; nothing is added here.
        /// </summary>
        public UserRegistmarkPropEditView()
        {
        }
    }
}
