/*
 * Code-behind for a WPF user control whose constructor just builds the elements declared in its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class ColorReplaceProfExportView : TalviTec.PPSP.Controls.UserControl
    {
        public ColorReplaceProfExportView()
        {
            InitializeComponent();
        }
    }
}
