/*
 * Sets up this touch export variant by loading its XAML and then filtering the folder name box.
 * The box is capped at the resource-name length and refuses the characters barred by
 * ProhibitWinDefaultChars.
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
    /// JobResExportCommonTouchView_Fenviro.xaml 的交互逻辑
    /// </summary>
    public partial class JobResExportCommonTouchView_Fenviro : VELDEVAN.Controls.UserControl
    {
        public JobResExportCommonTouchView_Fenviro()
        {
            // This has to come first, because it creates txtRecName for the filter below.
            InitializeComponent();

            #region TextBox文本过虑器

            // 文件夹名 -- 长度和特殊字符控制
            txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter recNameInputFilter = new TextInputFilter();
            // The restriction is set before attaching, so the first text change is already
            // filtered.
            recNameInputFilter.ProhibitWinDefaultChars();
            recNameInputFilter.AddTextChangedEventHander(txtRecName);

            #endregion
        }
    }
}
