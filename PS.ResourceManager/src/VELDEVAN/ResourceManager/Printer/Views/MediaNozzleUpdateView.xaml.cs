/*
 * Code-behind for a user control derived from VELDEVAN.Controls.UserControl. The constructor calls
 * this.InitializeComponent to build the XAML-defined layout, and the class adds no fields,
 * handlers or other logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.MediaLib.Views;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// MediaNozzleUpdateView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MediaNozzleUpdateView : VELDEVAN.Controls.UserControl
    {
        #region ctor

        public MediaNozzleUpdateView()
        {
            this.InitializeComponent();
        }
        #endregion ctor
    }
}
