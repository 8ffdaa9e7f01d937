/*
 * Code-behind that only builds the XAML content.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class TrimSquareFold
    {
        public TrimSquareFold()
        {
            InitializeComponent();
        }
    }
}
