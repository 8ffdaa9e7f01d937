/*
 * Sets up the job resource edit form by loading its XAML and then attaching input filters to its
 * two text boxes. The resource name is capped at the resource-name length and refuses the
 * characters barred by ProhibitWinDefaultChars. The comment is capped at the comment length,
 * accepts line breaks and is limited to four lines.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// JobResEditCommonView.xaml 的交互逻辑
    /// </summary>
    public partial class JobResEditCommonView : VELDEVAN.Controls.UserControl
    {
        public JobResEditCommonView()
        {
            // This must run first, because it creates txtRecName and txtRecComment, which the
            // filters below use.
            InitializeComponent();

            #region TextBox文本过虑器


            // 资源名 -- 长度和特殊字符控制
            txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter recNameInputFilter = new TextInputFilter();
            // Character restrictions are set on the filter before it is attached to the text box.
            recNameInputFilter.ProhibitWinDefaultChars();
            recNameInputFilter.AddTextChangedEventHander(txtRecName);


            // 备注 -- 长度控制 , 最大行数4行
            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            TextInputFilter recCommentInputFilter = new TextInputFilter();
            txtRecComment.MaxLinesForFilter = 4;
            // Without AcceptsReturn the comment could not take new lines, so the four-line limit
            // would never be reached.
            txtRecComment.AcceptsReturn = true;
            recCommentInputFilter.AddTextChangedEventHander(txtRecComment);


            #endregion
        }

    }
}
