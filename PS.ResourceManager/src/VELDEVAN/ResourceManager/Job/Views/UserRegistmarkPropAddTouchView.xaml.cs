/*
 * Declares the UserRegistmark touch add window; the empty constructor relies on the implicitly run
 * JobResAddCommonTouchView constructor.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using System.Windows.Controls;
using VELDEVAN.ResourceManager;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// 追加モジュール
    /// </summary>
    public partial class UserRegistmarkPropAddTouchView : JobResAddCommonTouchView
    {
        public UserRegistmarkPropAddTouchView()
        {

        }
    }
}
