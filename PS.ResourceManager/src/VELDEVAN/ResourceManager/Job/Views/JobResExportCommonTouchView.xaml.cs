/*
 * Sets up the touch export view by loading its XAML and then limiting the folder name box to the
 * resource-name length. The box also refuses the characters barred by ProhibitWinDefaultChars.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// JobResExportCommonTouchView.xaml 的交互逻辑
    /// </summary>
    public partial class JobResExportCommonTouchView : VELDEVAN.Controls.UserControl
    {
        public JobResExportCommonTouchView()
        {
            // This must run before the filter setup, because it creates txtRecName.
            InitializeComponent();

            #region TextBox文本过虑器

            // 文件夹名 -- 长度和特殊字符控制
            txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter recNameInputFilter = new TextInputFilter();
            // The restriction is configured before the filter is attached.
            recNameInputFilter.ProhibitWinDefaultChars();
            recNameInputFilter.AddTextChangedEventHander(txtRecName);

            #endregion
        }
    }
}
