/*
 * Code-behind for an IJobProperty XAML control that only loads its markup. None of its imported
 * namespaces are used by the code shown.
 */
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Views;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace VELDEVAN.JobProperty.Views
{
    public partial class MessageAreaMoreInfo : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public MessageAreaMoreInfo()
        {
            InitializeComponent();
        }
    }
}
