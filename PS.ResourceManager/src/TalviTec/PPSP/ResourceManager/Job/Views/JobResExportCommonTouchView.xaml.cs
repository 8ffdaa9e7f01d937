/*
 * Sets up the touch export panel's resource name box with a length cap and a character filter;
 * unlike the add and edit panels, no comment box is limited here.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Common;
using TalviTec.PPSP.ResourceManager;

using UserControl = TalviTec.PPSP.Controls.UserControl;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// エクスポートモジュール
    /// </summary>
    public partial class JobResExportCommonTouchView : UserControl
    {
        public JobResExportCommonTouchView()
        {
            // Creates txtRecName, so it must precede the filter setup.
            InitializeComponent();

            //リソース名：Input Filter対応
            txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter nameInputFilter = new TextInputFilter();
            nameInputFilter.ProhibitWinDefaultChars();
            nameInputFilter.AddTextChangedEventHander(txtRecName);
        }
    }
}
