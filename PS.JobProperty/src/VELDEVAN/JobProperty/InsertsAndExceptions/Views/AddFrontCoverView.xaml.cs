/*
 * Code-behind for the add-front-cover view, which implements IJobProperty. The constructor only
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
    /// AddFrontCover View
    /// </summary>
    public partial class AddFrontCoverView : VELDEVAN.Controls.UserControl,IJobProperty
    {
        public AddFrontCoverView()
        {
            InitializeComponent();
        }
    }
}
