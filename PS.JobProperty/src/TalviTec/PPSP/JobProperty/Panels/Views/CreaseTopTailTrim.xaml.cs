/*
 * Code-behind that only loads the XAML-defined content and adds no logic.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class CreaseTopTailTrim
    {
        public CreaseTopTailTrim()
        {
            InitializeComponent();
        }
    }
}
