/*
 * Declares the UserRegistmark touch copy window; the empty constructor leaves all setup to the
 * implicitly run JobResCopyCommonTouchView constructor.
 */
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job.ViewModels;
using System.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// 複製モジュール
    /// </summary>
    public partial class UserRegistmarkCopyTouchView : JobResCopyCommonTouchView
    {
        public UserRegistmarkCopyTouchView()
        {
            
        }
    }
}
