/*
 * Code-behind that only loads the view's markup through InitializeComponent and adds no behaviour.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CmykInputProfileCMSView : Controls.UserControl
    {
        public CmykInputProfileCMSView()
        {
            InitializeComponent();
        }
    }
}
