/*
 * Code-behind that only loads the view's XAML-defined content and adds no behaviour of its own.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class BasicOption
    {
        public BasicOption()
        {
            InitializeComponent();
        }
    }
}
