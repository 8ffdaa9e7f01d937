/*
 * Declares the UserRegistmark touch edit window; its empty constructor leaves setup to the
 * implicitly run JobResEditCommonTouchView constructor.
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
    public partial class UserRegistmarkPropEditTouchView : JobResEditCommonTouchView
    {
        public UserRegistmarkPropEditTouchView()
        {
        }
    }
}
