/*
 * Registers the sheetNumSetting element with the imposition editor view model whenever the data
 * context becomes that view model; outside WPF it also assigns the current view model itself.
 */
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Controls;

using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class NumOfCustomSheetSettingView : UserControl
    {
        public NumOfCustomSheetSettingView()
        {
            InitializeComponent();

            // Subscribed before DataContext is assigned below, so that assignment also reaches the
            // handler.
            DataContextChanged += new System.Windows.DependencyPropertyChangedEventHandler(NumOfCustomSheetSettingView_DataContextChanged);
            if (TalviTec.PPSP.Portability.Application.IsWpf == false)
            {
                if (ImpositionEditorViewModel.Current != null)
                {
                    this.DataContext = ImpositionEditorViewModel.Current;
                }
            }
        }

        void NumOfCustomSheetSettingView_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var vm = DataContext as ImpositionEditorViewModel;
            // Data contexts of other types are ignored, and a null context registers nothing.
            if (vm != null)
            {
                vm.AddPropertyUnit(sheetNumSetting);
            }
        }
    }
}
