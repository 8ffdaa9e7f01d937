/*
 * Code-behind for the job resource export sub-view: it limits the resource name box to the
 * resource name length and attaches a text-changed character filter to it.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	/// <summary>
	/// ジョブリソースエクスポートサブビュー
	/// </summary>
	public partial class JobResExportCommonView
    {
        #region Constructor
        public JobResExportCommonView()
        {
            // Must run first, because it creates txtRecName, which the lines below configure.
            InitializeComponent();
            txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter textInputFilter = new TextInputFilter();
            textInputFilter.ProhibitWinDefaultChars();
            textInputFilter.AddTextChangedEventHander(txtRecName);
        }
        #endregion
	}
}
