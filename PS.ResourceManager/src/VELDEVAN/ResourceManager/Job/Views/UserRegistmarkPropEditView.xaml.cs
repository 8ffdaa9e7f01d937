/*
 * Declares the UserRegistmark edit window; setup comes from the implicitly run
 * JobResEditCommonView base constructor.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager;
using VELDEVAN.ResourceManager.Job.ViewModels;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// 編集モジュール
    /// </summary>
    public partial class UserRegistmarkPropEditView : JobResEditCommonView
    {
        public UserRegistmarkPropEditView()
        {
        }
    }
}
