/*
 * Code-behind for a WPF view typed as IJobProperty; the constructor loads the matching XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{

    public partial class OutputDelivery : IJobProperty
    {
        public OutputDelivery()
        {
            InitializeComponent();
        }
    }
}
