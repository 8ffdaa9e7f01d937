/*
 * Declares a form copy view whose behavior all comes from JobResCopyCommonView.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// FormCopyView.xaml 的交互逻辑
    /// </summary>
    public class FormCopyView : JobResCopyCommonView
    {
        /// <summary>
        /// The constructor is empty, so all setup is done by the base constructor.
        /// </summary>
        public FormCopyView()
        {
        }
    }

}
