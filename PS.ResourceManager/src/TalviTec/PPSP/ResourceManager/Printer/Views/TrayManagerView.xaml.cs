/*
 * Tray manager view whose code-behind only loads its XAML-defined components.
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
    using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation;

    public partial class TrayManagerView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// No DataContext is set here, so bindings use one inherited from or assigned by the
        /// hosting element.
        /// </summary>
        public TrayManagerView()
        {
            InitializeComponent();
        }
    }
}
