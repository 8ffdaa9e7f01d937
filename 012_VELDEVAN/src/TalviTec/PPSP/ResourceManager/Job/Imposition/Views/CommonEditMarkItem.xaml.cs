using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class CommonEditMarkItem : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Empty layout host for mark editing.
        /// </summary>
        public CommonEditMarkItem()
        {
            InitializeComponent();
        }
    }
}
