/*
 * Code-behind for the touch-UI job resource copy sub-view: it caps the destination name box at the
 * resource name length and attaches a character filter to its text changes.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ジョブリソースコピーサブビュー(タッチUI用)
    /// </summary>
	public partial class JobResCopyCommonTouchView : UserControl
    {
        #region Constructor
		public JobResCopyCommonTouchView()
		{
			// Must run first, because it creates txtCopyRecName_Dist from the XAML.
			InitializeComponent();
            txtCopyRecName_Dist.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter textInputFilter = new TextInputFilter();
            textInputFilter.ProhibitWinDefaultChars();
            textInputFilter.AddTextChangedEventHander(txtCopyRecName_Dist);
		}
        #endregion
	}
}
