/*
 * Sets up a scanner profile properties view. After the XAML is built, it caps the lengths of the
 * FileName and Comment boxes and hooks a text filter onto each.
 */
using VELDEVAN.Framework;
using System.CodeDom.Compiler;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// CMSのスキャナプロファイル属性ビューのクラスです。
    /// </summary>
    public partial class ScannerProfilePropertyView : UserControl
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ScannerProfilePropertyView()
        {
            this.InitializeComponent();
            this.FileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter textInputFilter = new TextInputFilter();
            // Only the file name filter calls ProhibitWinDefaultChars; the comment filter is
            // attached without it.
            textInputFilter.ProhibitWinDefaultChars();
            textInputFilter.AddTextChangedEventHander(this.FileName);
            this.Comment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            new TextInputFilter().AddTextChangedEventHander(this.Comment);
        }
    }
}
