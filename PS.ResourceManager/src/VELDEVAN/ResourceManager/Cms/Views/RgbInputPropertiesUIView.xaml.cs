/*
 * Sets up an RGB input profile properties view. After InitializeComponent, it caps the lengths of
 * the profile name and comment boxes and attaches text filters to both.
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
    public partial class RgbInputPropertiesUIView : UserControl
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public RgbInputPropertiesUIView()
        {
            this.InitializeComponent();
            this.ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter textInputFilter = new TextInputFilter();
            // The name box's filter is set up with ProhibitWinDefaultChars before it is attached,
            // unlike the comment box's filter.
            textInputFilter.ProhibitWinDefaultChars();
            textInputFilter.AddTextChangedEventHander(this.ProfileName);
            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            new TextInputFilter().AddTextChangedEventHander(this.CommentTextBox);
        }
    }
}
