/*
 * Code-behind that only loads this control's XAML; its layout and bindings are defined there.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class EditPrintableAreaView : TalviTec.PPSP.Controls.UserControl
    {
        public EditPrintableAreaView()
        {
            InitializeComponent();
        }
    }
}
