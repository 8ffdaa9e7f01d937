/*
 * Code-behind for the image shift control, which implements IJobProperty. Construction only runs
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Foundation.Resources.Messages.Common;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
{
    public partial class ExceptionsImageShift : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        public ExceptionsImageShift()
        {
            InitializeComponent();
        }
    }
}
