/*
 * View code for the crease preview: the constructor only loads its XAML, and the class is marked
 * as an IJobProperty.
 */
using System.Windows;
using System.Windows.Controls;


using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;

namespace VELDEVAN.JobProperty.Views
{
    public partial class CreasePreview : VELDEVAN.Controls.UserControl, IJobProperty
    {
        #region constructor

        public CreasePreview()
        {
            InitializeComponent();
        }

        #endregion
    }
}
