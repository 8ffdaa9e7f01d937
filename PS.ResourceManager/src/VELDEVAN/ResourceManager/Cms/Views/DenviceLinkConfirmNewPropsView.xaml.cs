/*
 * Code-behind for a XAML user control deriving from VELDEVAN.Controls.UserControl, whose
 * constructor loads the markup and changes nothing else.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Ink;
using VELDEVAN.Controls;
using Telerik.Windows;
using Telerik.Windows.Controls.StateManagement;
using Telerik.Windows.Controls.StateManagement.Interfaces;
using Telerik.Windows.Controls;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class DenviceLinkConfirmNewPropsView : VELDEVAN.Controls.UserControl
    {
        public DenviceLinkConfirmNewPropsView()
        {
            // Builds the visual tree and the named elements from the paired XAML file.
            InitializeComponent();
        }
    }
}
