/*
 * Sets up an RGB input profile properties view. After the XAML tree is built, it caps the lengths
 * of the profile name box and the comment box and attaches a text filter to each.
 */
using VELDEVAN.Framework;
using System.CodeDom.Compiler;
using System.Windows.Automation;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// CMSのRGB入力プロファイル属性ビューのクラスです。
    /// </summary>
    public partial class RgbInputPropertiesTouchView : UserControl
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public RgbInputPropertiesTouchView()
        {
            this.InitializeComponent();
            this.ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter textInputFilter = new TextInputFilter();
            // Only the name box's filter gets this call; the comment box gets a filter with no
            // such call.
            textInputFilter.ProhibitWinDefaultChars();
            textInputFilter.AddTextChangedEventHander(this.ProfileName);
            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            new TextInputFilter().AddTextChangedEventHander(this.CommentTextBox);
        }
    }
}
