/*
 * Builds its visual tree from the paired XAML when constructed and holds no logic.
 */
using System.Windows;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    public partial class CreaseTopTailTrim : UserControl
    {
        public CreaseTopTailTrim()
        {
            InitializeComponent();
        }
    }
}
