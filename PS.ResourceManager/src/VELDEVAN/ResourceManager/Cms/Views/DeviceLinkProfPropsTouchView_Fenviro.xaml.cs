/*
 * Fenviro form of the touch property page for a device link profile. The constructor caps and
 * filters the name and comment boxes, and the Loaded handler fits the tab strip to the view model.
 * When the page was not opened from a profile, the last tab is removed and each remaining tab is
 * set to 375 wide; otherwise every tab is set to 312.
 */
#region UsingDirectives

using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;

using VELDEVAN.Controls;
using VELDEVAN.Framework;
using Telerik.Windows.Controls;

#endregion UsingDirectives

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class DeviceLinkProfPropsTouchView_Fenviro : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Fenviro form of the property page; tab widths are set here as well, so the remaining
        /// tabs fill the strip.
        /// </summary>
        public DeviceLinkProfPropsTouchView_Fenviro()
        {
            InitializeComponent();

            // Set the maximum length of name and comment,
            // and prohibit some characters from being input.
            this.ProfileName.MaxLength = VELDEVAN.Framework.TextInputFilter.RESOURCE_NAME_LENGTH;
            var filterName = new VELDEVAN.Framework.TextInputFilter();
            filterName.ProhibitWinDefaultChars();
            filterName.AddTextChangedEventHander(this.ProfileName);

            this.CommentTextBox.MaxLength = VELDEVAN.Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            var filterComment = new VELDEVAN.Framework.TextInputFilter();
            filterComment.AddTextChangedEventHander(this.CommentTextBox);

            this.Loaded += DeviceLinkProfPropsTouchView_Loaded;
        }

        /// <summary>
        /// Every item in DeviceLinkNewTab must be a VELDEVAN.Controls.TabItem, or the width casts
        /// throw; DataContext must be a DeviceLinkProfPropsVM.
        /// </summary>
        private void DeviceLinkProfPropsTouchView_Loaded(object sender, RoutedEventArgs e)
        {
            if (!((DeviceLinkProfPropsVM)this.DataContext).IsFromProfile)
            {
                if (DeviceLinkNewTab.Items != null)
                {
                    this.DeviceLinkNewTab.Items.RemoveAt(this.DeviceLinkNewTab.Items.Count - 1);
                    // Widths are applied after the removal, so only the tabs still shown are
                    // resized; for example, three remaining tabs at 375 span 1125.
                    for (int i = 0; i < this.DeviceLinkNewTab.Items.Count; i++)
                    {
                        ((VELDEVAN.Controls.TabItem)this.DeviceLinkNewTab.Items[i]).Width = 375;
                    }
                }
            }
            else
            {
                if (DeviceLinkNewTab.Items != null)
                {
                    // No tab is removed on this branch, and each tab gets the narrower 312; for
                    // example, four tabs at 312 span 1248.
                    for (int i = 0; i < this.DeviceLinkNewTab.Items.Count; i++)
                    {
                        ((VELDEVAN.Controls.TabItem)this.DeviceLinkNewTab.Items[i]).Width = 312;
                    }
                }
            }
        }
    }
}
