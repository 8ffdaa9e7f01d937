/*
 * Code-behind that only loads the view's XAML-defined content; the class itself adds no logic,
 * handlers or state.
 */
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.Services.Configurations;
using TalviTec.PPSP.Services.Configurations.Metadata;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class Schedule
    {
        public Schedule()
        {
            InitializeComponent();
        }
    }
}
