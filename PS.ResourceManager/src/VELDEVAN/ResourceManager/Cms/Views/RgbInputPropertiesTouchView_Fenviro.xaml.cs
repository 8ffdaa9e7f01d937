/*
 * Sets up an RGB input profile properties view with the same setup as the other touch view: both
 * text boxes get length caps and text filters.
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
    public partial class RgbInputPropertiesTouchView_Fenviro : UserControl
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public RgbInputPropertiesTouchView_Fenviro()
        {
            // InitializeComponent must run first, because it creates ProfileName and
            // CommentTextBox, which the lines below configure.
            this.InitializeComponent();
            this.ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter textInputFilter = new TextInputFilter();
            textInputFilter.ProhibitWinDefaultChars();
            textInputFilter.AddTextChangedEventHander(this.ProfileName);
            // The comment cap comes from InputFilter, while the name cap comes from
            // TextInputFilter.
            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            new TextInputFilter().AddTextChangedEventHander(this.CommentTextBox);
        }
    }
}
