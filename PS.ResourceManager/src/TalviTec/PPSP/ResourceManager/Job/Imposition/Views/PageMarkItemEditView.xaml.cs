/*
 * Code-behind for an editing panel of layout item commands. After loading its XAML, it swaps touch
 * variants onto the root, the edit, offset and delete buttons, and both command grids when the
 * configured pointing device is Touch.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PageMarkItemEditView : TalviTec.PPSP.Controls.UserControl
    {
        public PageMarkItemEditView()
        {
            InitializeComponent();
            // Other pointing devices keep the styles declared in the XAML.
            if(SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                LayoutRoot.Style = (Style)this.Resources["LayoutRootTouchStyle"];
                editItem.Style = (Style)this.Resources["EditLayoutItemButtonTouchStyle"]; 
                editItem2.Style = (Style)this.Resources["EditLayoutItemButtonTouchStyle"];
                editOffset.Style = (Style)this.Resources["EditLayoutItemButtonTouchStyle"];
                deleteItem.Style = (Style)this.Resources["EditLayoutItemButtonTouchStyle"];
                deleteItem2.Style = (Style)this.Resources["EditLayoutItemButtonTouchStyle"];
                AddCommandGrid.Style = (Style)this.Resources["CommandGridTouchUIStyle"];
                EditCommandGrid.Style = (Style)this.Resources["CommandGridTouchUIStyle"];
            }
        }
    }
}
