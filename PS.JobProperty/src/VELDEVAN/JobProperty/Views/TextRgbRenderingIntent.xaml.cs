/*
 * Code-behind for a WPF view typed as IJobProperty; the constructor calls the XAML-generated
 * InitializeComponent, so elements named in the markup exist only after it returns.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace VELDEVAN.JobProperty.Views
{
    public partial class TextRgbRenderingIntent : IJobProperty
    {
        public TextRgbRenderingIntent()
        {
            InitializeComponent();
        }
    }
}
