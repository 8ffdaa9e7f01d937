/*
 * Code-behind for a control bound to the imposition editor view model. Outside WPF it takes
 * ImpositionEditorViewModel.Current as its DataContext at construction. Its DataContextChanged
 * handler only checks the type of the new context and then does nothing further.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Commands;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Arrangement.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.IFormat.ViewModels;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Framework.ViewModels;
using Application = TalviTec.PPSP.Portability.Application;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class ImpositionRepeatView : UserControl
    {
        public ImpositionRepeatView()
        {
            InitializeComponent();
            DataContextChanged += LayoutLayoutView_DataContextChanged;
            // Under WPF no context is set here, and none is set when Current is null.
            if (!Application.IsWpf && ImpositionEditorViewModel.Current != null)
                DataContext = ImpositionEditorViewModel.Current;
        }

        private void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var layoutViewModel = DataContext as ImpositionEditorViewModel;
            if (layoutViewModel == null)
                return;
        }      
    }
}
