/*
 * Declares the UserRegistmark add window, whose name and comment limits come from the implicitly
 * run JobResAddCommonView constructor.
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
    public partial class UserRegistmarkPropAddView : JobResAddCommonView
    {
        public UserRegistmarkPropAddView()
        {

        }
    }
}
