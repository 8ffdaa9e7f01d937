/*
 * Declares a form property add view whose behavior all comes from JobResAddCommonWithTempView.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public class FormPropAddView : JobResAddCommonWithTempView
    {
        public FormPropAddView()
        {
        }

    }
}
