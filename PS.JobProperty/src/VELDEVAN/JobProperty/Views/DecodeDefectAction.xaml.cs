/*
 * Code-behind for a WPF view typed as IJobProperty, with construction limited to loading its
 * markup.
 */
using VELDEVAN.Services;
using VELDEVAN.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace VELDEVAN.JobProperty.Views
{
    public partial class DecodeDefectAction : IJobProperty
    {
        public DecodeDefectAction()
        {
            // Builds the controls and bindings declared in the paired XAML.
            InitializeComponent();
        }
    }
}
