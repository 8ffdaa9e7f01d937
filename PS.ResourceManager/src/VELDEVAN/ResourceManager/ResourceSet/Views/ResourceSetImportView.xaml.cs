/*
 * Sets up the import view: after the layout loads, a TextInputFilter set to
 * ProhibitWinDefaultChars is attached to the RscName box through its text-changed hook.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.ResourceSet.Views
{
    public partial class ResourceSetImportView : UserControl
    {
        public ResourceSetImportView()
        {
            InitializeComponent();
            TextInputFilter RscTextInputFilter = new TextInputFilter();
            RscTextInputFilter.ProhibitWinDefaultChars();
            RscTextInputFilter.AddTextChangedEventHander(RscName);
        }
    }
}
