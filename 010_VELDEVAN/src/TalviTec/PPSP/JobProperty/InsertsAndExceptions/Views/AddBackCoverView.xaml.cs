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
    /// <summary>
    /// AddBackCoverView
    /// </summary>
    public partial class AddBackCoverView : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        /// <summary>
        /// Back cover dialog view, created by AddBackCoverFactory once loading succeeds.
        /// </summary>
        public AddBackCoverView()
        {
            InitializeComponent();
        }
    }
}
