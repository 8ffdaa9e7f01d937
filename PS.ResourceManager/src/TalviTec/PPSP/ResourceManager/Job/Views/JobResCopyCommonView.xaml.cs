/*
 * Code-behind for the job resource copy sub-view: it caps the destination name box at the resource
 * name length and attaches a character filter to its text changes.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	/// <summary>
	/// ジョブリソースコピーサブビュー
	/// </summary>
	public partial class JobResCopyCommonView : UserControl
    {
        #region Constructor
		public JobResCopyCommonView()
		{
			// Must run first, because it creates txtCopyRecName_Dist, which the lines below
			// configure.
			InitializeComponent();
            txtCopyRecName_Dist.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter textInputFilter = new TextInputFilter();
            textInputFilter.ProhibitWinDefaultChars();
            textInputFilter.AddTextChangedEventHander(txtCopyRecName_Dist);
		}
        #endregion
	}
}
