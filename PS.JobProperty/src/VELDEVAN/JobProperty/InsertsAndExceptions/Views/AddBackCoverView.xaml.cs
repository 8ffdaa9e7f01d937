/*
 * Code-behind for the add-back-cover view, which implements IJobProperty. The constructor only
 * loads the markup.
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
    /// <summary>
    /// AddBackCoverView
    /// </summary>
    public partial class AddBackCoverView : VELDEVAN.Controls.UserControl,IJobProperty
    {
        public AddBackCoverView()
        {
            InitializeComponent();
        }
    }
}
