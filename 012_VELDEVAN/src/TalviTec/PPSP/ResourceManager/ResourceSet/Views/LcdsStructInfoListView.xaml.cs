using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    public partial class LcdsStructInfoListView : UserControl
    {

        /// <summary>
        /// The list has no code-behind logic; the grid is defined in markup.
        /// </summary>
        public LcdsStructInfoListView()
        {
            InitializeComponent();
        }
    }
}
