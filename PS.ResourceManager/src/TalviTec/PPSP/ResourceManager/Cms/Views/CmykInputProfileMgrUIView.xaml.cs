/*
 * Code-behind with no logic of its own beyond loading its markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CmykInputProfileMgrUIView : Controls.UserControl
    {
        public CmykInputProfileMgrUIView()
        {
            InitializeComponent();
        }
    }
}
