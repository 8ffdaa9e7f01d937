/*
 * Code-behind that only loads the XAML content of the touch editor header.
 */
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class ImpositionEditorHeaderTouchView : UserControl
    {
        public ImpositionEditorHeaderTouchView()
        {
            InitializeComponent();
        }
    }
}
