/*
 * Sets up the UI form of the property page for a device link profile. The constructor caps the
 * name and comment lengths and attaches input filters. Once the view has loaded, it drops its last
 * tab unless its view model reports that it was opened from a profile.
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
    public partial class DeviceLinkProfPropsUIView : VELDEVAN.Controls.UserControl
    {
        public DeviceLinkProfPropsUIView()
        {
            InitializeComponent();

            // Set the maximum length of name and comment,
            // and prohibit some characters from being input.
            this.ProfileName.MaxLength = VELDEVAN.Framework.TextInputFilter.RESOURCE_NAME_LENGTH;
            var filterName = new VELDEVAN.Framework.TextInputFilter();
            filterName.ProhibitWinDefaultChars();
            filterName.AddTextChangedEventHander(this.ProfileName);

            this.CommentTextBox.MaxLength = VELDEVAN.Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            // The comment filter is attached without ProhibitWinDefaultChars, so unlike the name
            // box the comment box does not block those characters.
            var filterComment = new VELDEVAN.Framework.TextInputFilter();
            filterComment.AddTextChangedEventHander(this.CommentTextBox);

            this.Loaded += DeviceLinkProfPropsUIView_Loaded;
        }

        private void DeviceLinkProfPropsUIView_Loaded(object sender, RoutedEventArgs e)
        {
            if (!((DeviceLinkProfPropsVM)this.DataContext).IsFromProfile &&
                DeviceLinkNewTab.Items != null)
            {
                // Needs at least one tab; an empty collection makes RemoveAt(-1) throw.
                this.DeviceLinkNewTab.Items.RemoveAt(this.DeviceLinkNewTab.Items.Count - 1);
            }
        }
    }
}
