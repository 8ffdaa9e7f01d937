/*
 * Code-behind for the inserts view, which implements IJobProperty. Construction only runs
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;
using VELDEVAN.JobProperty.InsertsAndExceptions.ViewModels;
using VELDEVAN.JobProperty.Models;

namespace VELDEVAN.JobProperty.InsertsAndExceptions.Views
{
    public partial class InsertsView : VELDEVAN.Controls.UserControl,IJobProperty
    {
        public InsertsView()
        {
            InitializeComponent();
        }
    }
}
