/*
 * Hooks the imposition editor view to its model when the view loads: it publishes itself as
 * ImpositionProcess.view, forces a layout pass and asks the model for its first imposition layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for ImpositionEditorView.xaml
    /// </summary>
    public partial class ImpositionEditorView : Controls.UserControl
    {
        public ImpositionEditorView()
        {
            InitializeComponent();
            // Runs on Loaded, when the control is in the visual tree. UpdateLayout completes
            // measure and arrange before the model setup runs. The setup callback ignores its
            // result.
            Loaded += (s,e)=> 
            {
                ImpositionProcess.view = this;
                this.UpdateLayout();
                if (DataContext != null)
                    (DataContext as ViewModels.ImpositionEditorViewModel).
                        Model.InitialSetupImpositionLayout((res) => { });
            };
        }
    }
}
