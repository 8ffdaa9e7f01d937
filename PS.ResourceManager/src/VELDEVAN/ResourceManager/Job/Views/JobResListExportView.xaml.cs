/*
 * Sets up the job resource list export view by loading its XAML and then finding the file name
 * text box by name inside selectionView. If found, the box is capped at the Windows file-name
 * length and refuses the characters barred by ProhibitWinDefaultChars.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// JobResListExportView.xaml 的交互逻辑
    /// </summary>
    public partial class JobResListExportView : System.Windows.Controls.UserControl
    {
        public JobResListExportView()
        {
            InitializeComponent();
 
            #region TextBox文本过虑器

            // 文件名 -- 长度和特殊字符控制
            VELDEVAN.Controls.TextBox textBox = (VELDEVAN.Controls.TextBox)this.selectionView.FindName("selectedFileNameTextBox");
            // FindName returns null when no element of that name exists, so the filter setup is
            // skipped instead of failing.
            if (textBox != null)
            {
                textBox.MaxLength = TextInputFilter.WINDOWS_FILE_MAXLENGTH;
                TextInputFilter recNameInputFilter = new TextInputFilter();
                recNameInputFilter.ProhibitWinDefaultChars();
                recNameInputFilter.AddTextChangedEventHander(textBox);
            }

            #endregion
        }
    }
}
