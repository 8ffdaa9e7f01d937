/*
 * Code-behind for the paper tray control, which implements IJobProperty. Construction just loads
 * its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Foundation.Resources.Messages.Common;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
{
    public partial class SpecialPagesPaperTray : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        public SpecialPagesPaperTray()
        {
            InitializeComponent();
        }
    }
}
