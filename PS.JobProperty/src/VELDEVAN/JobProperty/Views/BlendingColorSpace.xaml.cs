/*
 * Code-behind for a WPF view typed as IJobProperty. It holds no logic beyond building its markup
 * at construction.
 */
using VELDEVAN.Services;
using VELDEVAN.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace VELDEVAN.JobProperty.Views
{
    public partial class BlendingColorSpace : IJobProperty
    {
        public BlendingColorSpace()
        {
            // Builds the visual tree declared in the matching XAML file.
            InitializeComponent();
        }

    }
}
