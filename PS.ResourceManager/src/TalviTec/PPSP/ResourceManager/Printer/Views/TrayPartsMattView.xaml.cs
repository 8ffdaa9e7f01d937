/*
 * Tray parts view that only loads its XAML; it sets no DataContext, so its bindings rely on one
 * supplied by the hosting element.
 */
namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using TalviTec.PPSP.Controls;

    using TalviTec.PPSP.Foundation.Util;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Printer;

    public partial class TrayPartsMattView : TalviTec.PPSP.Controls.UserControl
    {
        public TrayPartsMattView()
        {
            InitializeComponent();
        }
    }
}
