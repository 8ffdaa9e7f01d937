/*
 * Code-behind that only builds the view's XAML content, with no extra logic.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services.Configurations;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class ImageAdjust
    {
        public ImageAdjust()
        {
            InitializeComponent();
        }
    }
}
