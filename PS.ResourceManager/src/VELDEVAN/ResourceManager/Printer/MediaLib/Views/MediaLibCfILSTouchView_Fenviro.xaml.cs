/*
 * Code-behind for a user control derived from VELDEVAN.Controls.UserControl. Its constructor only
 * builds the XAML-defined layout through InitializeComponent and adds no fields, handlers or logic
 * of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using VELDEVAN.Controls;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Services;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Printer.MediaLib.Views
{
    /// <summary>
    /// MediaLibCfILSTouchView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MediaLibCfILSTouchView_Fenviro : VELDEVAN.Controls.UserControl
    {
        public MediaLibCfILSTouchView_Fenviro()
        {
            InitializeComponent();
        }
    }
}
