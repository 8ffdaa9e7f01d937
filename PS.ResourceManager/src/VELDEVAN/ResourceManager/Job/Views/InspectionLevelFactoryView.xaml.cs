/*
 * Factory view for inspection levels. The parameterless constructor does no setup; the one taking
 * an InspectionLevelVM builds the XAML, stores the view-model in vm and wires the search box to
 * searchTextBox_TextChanged.
 */
using System.Windows;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// InspectionLevelFactoryView.xaml の相互作用ロジック
    /// </summary>
    public class InspectionLevelFactoryView : SettingCommonView
    {
        public InspectionLevelFactoryView()
        {
        }

        public InspectionLevelFactoryView(InspectionLevelVM viewModel)
        {
            this.InitializeComponent();
            this.vm = viewModel;
            searchTextBox.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.searchTextBox_TextChanged);
        }

    }
}
