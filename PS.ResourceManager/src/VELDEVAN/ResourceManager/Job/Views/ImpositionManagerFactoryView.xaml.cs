/*
 * Gives SettingCommonView an imposition manager variant that, when given an ImpositionManagerVM,
 * loads its XAML, stores the view model as the base vm and routes search-box edits to the base
 * handler.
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
    /// ImpositionManagerFactoryView.xaml 的交互逻辑
    /// </summary>
    public class ImpositionManagerFactoryView : SettingCommonView
    {
        public ImpositionManagerFactoryView()
        {
        }

        public ImpositionManagerFactoryView(ImpositionManagerVM viewModel)
        {
            InitializeComponent();
            vm = viewModel;
            // This is subscribed after vm is assigned, so the handler cannot run before the view
            // model is set.
            this.searchTextBox.TextChanged += searchTextBox_TextChanged;
        }

    }

}
