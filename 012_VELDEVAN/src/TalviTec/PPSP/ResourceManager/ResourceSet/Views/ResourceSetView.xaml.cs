using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    public partial class ResourceSetView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Mouse layout of the main view, with no code-behind logic.
        /// </summary>
        public ResourceSetView()
        {
            InitializeComponent();
        }
    }
}
