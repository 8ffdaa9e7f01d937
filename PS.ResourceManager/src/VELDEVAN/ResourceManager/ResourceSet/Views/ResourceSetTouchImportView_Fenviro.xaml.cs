/*
 * Sets up the Fenviro touch import view. After the layout loads, it attaches a TextInputFilter
 * configured with ProhibitWinDefaultChars to the RscName box through its text-changed hook.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.ResourceSet.Views
{
    public partial class ResourceSetTouchImportView_Fenviro : UserControl
    {
        public ResourceSetTouchImportView_Fenviro()
        {
            InitializeComponent();
            TextInputFilter RscTextInputFilter = new TextInputFilter();
            RscTextInputFilter.ProhibitWinDefaultChars();
            RscTextInputFilter.AddTextChangedEventHander(RscName);
        }
    }
}
