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
    public partial class UserRegistmarkPropAddView : JobResAddCommonView
    {
        /// <summary>
        /// Name and comment input limits are set up by the add base class.
        /// </summary>
        public UserRegistmarkPropAddView()
        {

        }
    }
}
