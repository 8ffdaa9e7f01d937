/*
 * Code-behind that, once the control has loaded, registers it as ImpositionProcess.view, forces a
 * layout pass and asks the editor view model's Model to run its initial imposition layout setup.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Base.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Arrangement.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Commands;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.IFormat.ViewModels;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class ImpositionEditorView : UserControl
    {
        public ImpositionEditorView()
        {
            InitializeComponent();
            Loaded += (s, e) => 
            { 
                ImpositionProcess.view = this;
                UpdateLayout();
                // A DataContext that is not an ImpositionEditorViewModel makes the cast below
                // throw, and the callback passed to the setup ignores its result.
                if (DataContext != null)
                {
                    ((ImpositionEditorViewModel)DataContext).Model.InitialSetupImpositionLayout((res) => { });
                }
            };
        }
    }
}
