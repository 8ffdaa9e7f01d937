/*
 * Declares the UserRegistmark copy window; all setup comes from the implicitly run
 * JobResCopyCommonView constructor.
 */
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job.ViewModels;
using System.Windows.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// 複製モジュール
    /// </summary>
    public partial class UserRegistmarkCopyView : JobResCopyCommonView
    {
        public UserRegistmarkCopyView()
        {
            
        }
    }
}
