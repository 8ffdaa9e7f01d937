/*
 * Code-behind for the touch layout of the output properties view. After the XAML loads, it caps
 * the lengths of the profile name and comment boxes and gives each box its own TextInputFilter;
 * only the name filter calls ProhibitWinDefaultChars.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Controls;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;


namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// TouchView of OutputPropertiesView 
    /// </summary>
    public partial class OutputPropertiesTouchView : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OutputPropertiesTouchView()
        {
            // This must run first, because ProfileName and CommentTextBox only exist once the
            // generated InitializeComponent has built the XAML tree.
            this.InitializeComponent();
            // layout setting
            this.ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter nameFilter = new TextInputFilter();
            nameFilter.ProhibitWinDefaultChars();  // 入力禁則
            nameFilter.AddTextChangedEventHander(this.ProfileName);
            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            // The comment box gets a new filter without ProhibitWinDefaultChars, so only the
            // length cap set above applies to it.
            TextInputFilter commentFilter = new TextInputFilter();
            commentFilter.AddTextChangedEventHander(this.CommentTextBox);
        }
    }
}
