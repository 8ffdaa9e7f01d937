/*
 * Shows the touch reference dialog for a device link profile. Once loaded, it removes the toner
 * tab at index 2 and selects the first tab, unless the view model reports that the dialog came
 * from the device link profile page.
 */
#region UsingDirectives

using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;

#endregion UsingDirectives

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class DeviceLinkProfReferenceTouchView : VELDEVAN.Controls.UserControl
    {
        #region Field

        // This is used to access the TabItem requested by
        // Items property or SelectedItem property of ItemsControl
        private const int DEVICELINKREFERENCETONER = 2;
        private const int DEVICELINKREFERENCEKCOLOR = 0;

        #endregion Field

        #region Constructor

        public DeviceLinkProfReferenceTouchView()
        {
            InitializeComponent();
            this.Loaded += DeviceLinkProfReferenceTouchView_Loaded;
        }

        #endregion Constructor

        #region Method

        private void DeviceLinkProfReferenceTouchView_Loaded(object sender, RoutedEventArgs e)
        {
            // The cast requires DataContext to be a DeviceLinkProfReferenceVM when Loaded runs.
            if (((DeviceLinkProfReferenceVM)this.DataContext).FromPage != WHERE_FROM_ENUM.DEVICELINKPROFILE)
            {
                this.DeviceLinkReferenceDialogTouchTab.Items.RemoveAt(DEVICELINKREFERENCETONER);
                // Resetting to index 0 after the removal leaves a valid tab selected, whatever was
                // selected before.
                this.DeviceLinkReferenceDialogTouchTab.SelectedIndex = DEVICELINKREFERENCEKCOLOR;
            }
        }

        #endregion Method
    }
}
