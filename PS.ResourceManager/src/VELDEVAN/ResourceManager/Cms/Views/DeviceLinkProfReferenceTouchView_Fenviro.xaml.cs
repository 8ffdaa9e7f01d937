#region UsingDirectives

using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;

#endregion UsingDirectives

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class DeviceLinkProfReferenceTouchView_Fenviro : VELDEVAN.Controls.UserControl
    {
        #region Field

        // This is used to access the TabItem requested by
        // Items property or SelectedItem property of ItemsControl
        private const int DEVICELINKREFERENCETONER = 2;
        /// <summary>
        /// Index 0 is valid with or without the toner tab, since removal only touches index 2.
        /// </summary>
        private const int DEVICELINKREFERENCEKCOLOR = 0;

        #endregion Field

        #region Constructor

        public DeviceLinkProfReferenceTouchView_Fenviro()
        {
            InitializeComponent();
            this.Loaded += DeviceLinkProfReferenceTouchView_Loaded;
        }

        #endregion Constructor

        #region Method

        /// <summary>
        /// Fenviro form; tabs are widened to 450 when the toner tab is removed, instead of 375. For
        /// example, 2 tabs at 450 and 3 tabs at 375 both give a strip of 900 to 1125.
        /// </summary>
        private void DeviceLinkProfReferenceTouchView_Loaded(object sender, RoutedEventArgs e)
        {
            if (((DeviceLinkProfReferenceVM)this.DataContext).FromPage != WHERE_FROM_ENUM.DEVICELINKPROFILE)
            {
                // RemoveAt(2) requires at least three tabs and throws otherwise. It must run
                // before the width loop, so only the remaining tabs are sized.
                this.DeviceLinkReferenceDialogTouchTab.Items.RemoveAt(DEVICELINKREFERENCETONER);
                this.DeviceLinkReferenceDialogTouchTab.SelectedIndex = DEVICELINKREFERENCEKCOLOR;
                for (int i = 0; i < this.DeviceLinkReferenceDialogTouchTab.Items.Count; i++)
                {
                    ((VELDEVAN.Controls.TabItem)this.DeviceLinkReferenceDialogTouchTab.Items[i]).Width = 450;
                }
            }
            else
            {
                // The first tab is selected in both branches, so the dialog always opens on the
                // same tab.
                this.DeviceLinkReferenceDialogTouchTab.SelectedIndex = DEVICELINKREFERENCEKCOLOR;
                for (int i = 0; i < this.DeviceLinkReferenceDialogTouchTab.Items.Count; i++)
                {
                    ((VELDEVAN.Controls.TabItem)this.DeviceLinkReferenceDialogTouchTab.Items[i]).Width = 375;
                }
            }
        }

        #endregion Method
    }
}
