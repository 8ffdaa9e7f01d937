/*
 * After the layout loads, a text filter is set up on the RscName box with ProhibitWinDefaultChars
 * and attached through its text-changed hook. The box's text is also copied into the view model.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.ResourceSet.ViewModels;

namespace VELDEVAN.ResourceManager.ResourceSet.Views
{
    public partial class ResourceSetCopyView : UserControl
    {
        public ResourceSetCopyView()
        {
            InitializeComponent();
            TextInputFilter RscTextInputFilter = new TextInputFilter();
            RscTextInputFilter.ProhibitWinDefaultChars();
            RscTextInputFilter.AddTextChangedEventHander(RscName);

            // Each text change copies the box's text into ResourceSetCopyName; the cast requires
            // DataContext to be a ResourceSetCopyVM by then.
            RscName.TextChanged += (s, e) => { ((ResourceSetCopyVM)this.DataContext).ResourceSetCopyName = RscName.Text; };
        }
    }
}
