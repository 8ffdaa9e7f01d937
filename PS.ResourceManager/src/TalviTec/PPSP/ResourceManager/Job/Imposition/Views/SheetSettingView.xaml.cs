/*
 * Code-behind for a PPSP user control; the constructor only builds its declared content and adds
 * no behaviour in code.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class SheetSettingView : TalviTec.PPSP.Controls.UserControl
    {
        public SheetSettingView()
        {
            InitializeComponent();
        }
    }
}
