using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	public partial class FormPropEditView : JobResEditCommonWithTempView
	{
		/// <summary>
		/// 編集モジュール
		/// </summary>
		public FormPropEditView()
		{
		}
	}
}
