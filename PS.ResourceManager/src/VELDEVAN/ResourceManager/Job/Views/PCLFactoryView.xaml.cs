/*
 * Factory view for PCL resources. The constructor taking a PCLViewModel builds the XAML, stores
 * the view-model in vm and hooks the search box to searchTextBox_TextChanged; the parameterless
 * one does no setup.
 */
using System.Windows;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// PCLFactoryView.xaml の相互作用ロジック
    /// </summary>
    public class PCLFactoryView : SettingCommonView
    {
        public PCLFactoryView()
        {
        }

        public PCLFactoryView(PCLViewModel viewModel)
        {
            this.InitializeComponent();
            this.vm = viewModel;
            searchTextBox.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.searchTextBox_TextChanged);
        }

    }
}
