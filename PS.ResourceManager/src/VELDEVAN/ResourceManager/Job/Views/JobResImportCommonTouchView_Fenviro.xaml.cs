/*
 * Sets up this touch import view by loading its XAML and then filtering two text boxes. The
 * resource name is capped at the resource-name length and refuses the characters barred by
 * ProhibitWinDefaultChars. The comment is capped at the comment length, accepts line breaks and is
 * held to at most four lines.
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
    /// JobResImportCommonTouchView_Fenviro.xaml 的交互逻辑
    /// </summary>
    public partial class JobResImportCommonTouchView_Fenviro : VELDEVAN.Controls.UserControl
    {
        public JobResImportCommonTouchView_Fenviro()
        {
            // This must run first, since it creates txtRecName and txtRecComment.
            InitializeComponent();

            #region TextBox文本过虑器


            // 资源名 -- 长度和特殊字符控制
            txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter recNameInputFilter = new TextInputFilter();
            // Character restrictions are configured before the filter is attached to the box.
            recNameInputFilter.ProhibitWinDefaultChars();
            recNameInputFilter.AddTextChangedEventHander(txtRecName);


            // 备注 -- 长度控制 , 最大行数4行
            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            TextInputFilter recCommentInputFilter = new TextInputFilter();
            // This four-line limit only works together with AcceptsReturn below, which allows new
            // lines to be typed.
            txtRecComment.MaxLinesForFilter = 4;
            txtRecComment.AcceptsReturn = true;
            // This comment filter adds no character restrictions, so it relies on the length and
            // line limits alone.
            recCommentInputFilter.AddTextChangedEventHander(txtRecComment);


            #endregion


        }

    }
}
