/*
 * Code-behind for the touch layout of this output properties view, with the same setup as the
 * other touch view. Once the XAML is loaded, it limits the profile name and comment lengths and
 * attaches one TextInputFilter to each text box. Only the name box's filter gets the
 * ProhibitWinDefaultChars setting.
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
    public partial class OutputPropertiesTouchView_Fenviro : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OutputPropertiesTouchView_Fenviro()
        {
            // ProfileName and CommentTextBox are created here, so the settings below depend on
            // this call coming first.
            this.InitializeComponent();
            // layout setting
            this.ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter nameFilter = new TextInputFilter();
            nameFilter.ProhibitWinDefaultChars();  // 入力禁則
            nameFilter.AddTextChangedEventHander(this.ProfileName);
            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            // This is a separate filter with no extra settings, so the comment box keeps only its
            // MaxLength limit.
            TextInputFilter commentFilter = new TextInputFilter();
            commentFilter.AddTextChangedEventHander(this.CommentTextBox);
        }
    }
}
