/*
 * Loads the layout declared in the paired XAML file and adds no behaviour.
 */
using System.Windows;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    public partial class Crease : UserControl
    {
        public Crease()
        {
            InitializeComponent();
        }
    }
}
