/*
 * WPF view marked as IJobProperty. It adds no state or behavior, and its constructor just loads
 * the markup.
 */
using VELDEVAN.Services;
using VELDEVAN.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace VELDEVAN.JobProperty.Views
{
    public partial class BlockingMeasureMode : IJobProperty
    {
        public BlockingMeasureMode()
        {
            // Must stay in the constructor so every instance gets its XAML content.
            InitializeComponent();
        }
    }
}
