/*
 * Code-behind for a user control whose layout comes entirely from XAML. The constructor only calls
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Printer.Views
{
	/// <summary>
	/// MediaLibRestoreView.xaml에 대한 상호 작용 논리
	/// </summary>

    public partial class MediaLibRestoreView : VELDEVAN.Controls.UserControl
    {
        public MediaLibRestoreView()
        {
            this.InitializeComponent();
        }
    }
}
