/*
 * Gives SettingCommonView a form variant that, when given a FormVM, stores it as the base vm and
 * routes search-box edits to the base handler.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// FormFactoryView.xaml 的交互逻辑
    /// </summary>
    public class FormFactoryView : SettingCommonView
    {
        public FormFactoryView()
        {
        }

        public FormFactoryView(FormVM viewModel)
        {
            vm = viewModel;
            // This is subscribed after vm is assigned, so the handler cannot fire before the view
            // model is in place.
            this.searchTextBox.TextChanged += searchTextBox_TextChanged;
        }
    }
}
