/*
 * WPF view implementing IJobProperty. The class body only calls InitializeComponent when the view
 * is constructed.
 */
using VELDEVAN.Services;
using VELDEVAN.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace VELDEVAN.JobProperty.Views
{
    public partial class CopyNumberMemo : IJobProperty
    {
        public CopyNumberMemo()
        {
            // Creates the elements declared in the view's XAML file.
            InitializeComponent();
        }
    }
}
