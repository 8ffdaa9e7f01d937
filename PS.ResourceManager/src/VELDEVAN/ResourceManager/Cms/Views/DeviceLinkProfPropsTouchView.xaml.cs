/*
 * Sets up the touch property page for a device link profile. The constructor caps and filters the
 * name and comment boxes. Once the view has loaded, it drops its last tab unless its view model
 * reports that it was opened from a profile.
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
    public partial class DeviceLinkProfPropsTouchView : VELDEVAN.Controls.UserControl
    {
        public DeviceLinkProfPropsTouchView()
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

        private void DeviceLinkProfPropsTouchView_Loaded(object sender, RoutedEventArgs e)
        {
            // DataContext must be a DeviceLinkProfPropsVM by the time Loaded runs; a null or other
            // context makes this line throw.
            if (!((DeviceLinkProfPropsVM)this.DataContext).IsFromProfile &&
                DeviceLinkNewTab.Items != null)
            {
                // Removes only the final tab, so that tab's position matters. With no tabs, Count
                // - 1 is -1 and RemoveAt throws.
                this.DeviceLinkNewTab.Items.RemoveAt(this.DeviceLinkNewTab.Items.Count - 1);
            }
        }
    }
}
