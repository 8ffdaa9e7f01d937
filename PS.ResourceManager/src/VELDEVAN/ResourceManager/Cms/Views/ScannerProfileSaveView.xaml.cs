/*
 * Sets up a scanner profile save view. It caps the lengths of the FileName and Comment boxes and
 * attaches text filters to both, with the same setup as the property view.
 */
using VELDEVAN.Framework;
using System.CodeDom.Compiler;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// CMSのスキャナプロファイル保存ビューのクラスです。
    /// </summary>
    public partial class ScannerProfileSaveView : UserControl
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ScannerProfileSaveView()
        {
            this.InitializeComponent();
            this.FileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter textInputFilter = new TextInputFilter();
            textInputFilter.ProhibitWinDefaultChars();
            // This filter instance stays with FileName; Comment gets its own separate instance
            // below.
            textInputFilter.AddTextChangedEventHander(this.FileName);
            this.Comment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            new TextInputFilter().AddTextChangedEventHander(this.Comment);
        }
    }
}
