/*
 * Declares an imposition copy view whose behavior all comes from JobResCopyCommonView.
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
    /// ImpositionCopyView.xaml 的交互逻辑
    /// </summary>
    public class ImpositionCopyView : JobResCopyCommonView
    {
        /// <summary>
        /// The constructor is empty, so all setup is done by the base constructor.
        /// </summary>
        public ImpositionCopyView()
        {
        }
    }

}
