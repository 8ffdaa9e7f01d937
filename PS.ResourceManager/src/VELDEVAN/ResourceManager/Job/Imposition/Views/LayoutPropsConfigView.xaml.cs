/*
 * Code-behind that lets the control's comment box accept line breaks, sets its filter line limit
 * to four, and registers a text input filter on that box.
 */
using System.Windows;

using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class LayoutPropsConfigView : UserControl
    {
        public LayoutPropsConfigView()
        {
            // Must run first, since txtComment is only created by this call.
            InitializeComponent();
            VELDEVAN.Framework.TextInputFilter layoutTxtInputFilter = new VELDEVAN.Framework.TextInputFilter();
            txtComment.MaxLinesForFilter = 4;
            txtComment.AcceptsReturn = true;
            layoutTxtInputFilter.AddTextChangedEventHander(txtComment);
        }
        
    }
}
