/*
 * Code-behind for a job-property user control with no logic of its own; the constructor only loads
 * the companion XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.JobProperty.ViewModels;
using Telerik.Windows.Data;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class AutoSelectTrayCoat : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public AutoSelectTrayCoat()
        {
            InitializeComponent();
        }
    }
}
