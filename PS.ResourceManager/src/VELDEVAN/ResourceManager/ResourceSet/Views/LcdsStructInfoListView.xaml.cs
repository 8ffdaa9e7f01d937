/*
 * Code-behind that only loads the XAML and sets no DataContext or handlers. It derives from an
 * unqualified UserControl rather than VELDEVAN.Controls.UserControl.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.ResourceSet.Models;

namespace VELDEVAN.ResourceManager.ResourceSet.Views
{
    public partial class LcdsStructInfoListView : UserControl
    {

        public LcdsStructInfoListView()
        {
            InitializeComponent();
        }
    }
}
