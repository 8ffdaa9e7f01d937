using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class EditPageItemOffsetView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Empty layout host for page offset editing.
        /// </summary>
        public EditPageItemOffsetView()
        {
            InitializeComponent();
        }
    }
}
