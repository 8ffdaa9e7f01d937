/*
 * Code-behind for a PPSP user control; the constructor only builds the control's declared content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class AddPageItemView : TalviTec.PPSP.Controls.UserControl
    {
        public AddPageItemView()
        {
            InitializeComponent();
        }
    }
}
