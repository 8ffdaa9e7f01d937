/*
 * Code-behind for a WPF user control whose constructor only builds the content declared in its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CmykInputProfImportView : TalviTec.PPSP.Controls.UserControl
    {
        public CmykInputProfImportView()
        {
            InitializeComponent();
        }
    }
}
