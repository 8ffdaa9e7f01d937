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
    /// AddFrontCover View
    /// </summary>
    public partial class AddFrontCoverView : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        /// <summary>
        /// Front cover dialog view, created by AddFrontCoverFactory once loading succeeds.
        /// </summary>
        public AddFrontCoverView()
        {
            InitializeComponent();
        }
    }
}
