/*
 * Code-behind for a WPF view that, unlike its neighbours here, declares no IJobProperty base; the
 * constructor loads its XAML, and the aliases bind TextBlock and TextBox to the WPF control types.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TextBlock = System.Windows.Controls.TextBlock;
using TextBox = System.Windows.Controls.TextBox;

namespace VELDEVAN.JobProperty.Views
{
    public partial class TransferDestinationView
    {
        public TransferDestinationView()
        {
            InitializeComponent();
        }
    }
}
