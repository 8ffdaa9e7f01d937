/*
 * Code-behind that only builds the view's XAML content; any behaviour of this view comes from
 * bindings, not from this class.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.Services.Configurations.Metadata;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class Crease
    {
        public Crease()
        {
            InitializeComponent();
        }
    }
}
