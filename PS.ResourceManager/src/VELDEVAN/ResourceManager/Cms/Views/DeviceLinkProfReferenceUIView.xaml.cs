/*
 * UI form of the device link reference dialog. After loading, unless the view model's FromPage is
 * the device link profile page, the tab at index 2 is removed and the tab at index 0 is selected.
 */
#region UsingDirectives

using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;

#endregion UsingDirectives

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class DeviceLinkProfReferenceUIView : VELDEVAN.Controls.UserControl
    {
        #region Field

        // This is used to access the TabItem requested by
        // Items property or SelectedItem property of ItemsControl
        private const int DEVICELINKREFERENCETONER = 2;
        private const int DEVICELINKREFERENCEKCOLOR = 0;

        #endregion Field

        #region Constructor

        public DeviceLinkProfReferenceUIView()
        {
            InitializeComponent();
            this.Loaded += DeviceLinkProfReferenceUIView_Loaded;
        }

        #endregion Constructor

        #region Method

        private void DeviceLinkProfReferenceUIView_Loaded(object sender, RoutedEventArgs e)
        {
            if (((DeviceLinkProfReferenceVM)this.DataContext).FromPage != WHERE_FROM_ENUM.DEVICELINKPROFILE)
            {
                // The tab strip must hold at least three tabs here, or RemoveAt(2) throws; later
                // tabs shift down by one.
                this.DeviceLinkReferenceDialogUITab.Items.RemoveAt(DEVICELINKREFERENCETONER);
                // Reselecting index 0 leaves a valid tab chosen after the removal.
                this.DeviceLinkReferenceDialogUITab.SelectedIndex = DEVICELINKREFERENCEKCOLOR;
            }
        }

        #endregion Method
    }
}
