/*
 * Declares a form property edit view that adds nothing to JobResEditCommonWithTempView.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Services;
using VELDEVAN.Portability;


namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// FormPropEditView.xaml 的交互逻辑
    /// </summary>
    public class FormPropEditView : JobResEditCommonWithTempView
    {
        /// <summary>
        /// The constructor is empty, so the view relies on the base constructor for all setup.
        /// </summary>
        public FormPropEditView()
        {
        }

    }
}
