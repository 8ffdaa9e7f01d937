/*
 * Code-behind for a job-property user control that adds no handlers, fields or state. Everything
 * it shows comes from the XAML markup, which the constructor loads.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using Telerik.Windows.Automation.Peers;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using System.Windows.Interactivity;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class AutoSelectTrayDialogView : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public AutoSelectTrayDialogView()
        {
            // Must run first in the constructor so that the elements named in markup exist before
            // any code touches them.
            InitializeComponent();
        }
    }
}
