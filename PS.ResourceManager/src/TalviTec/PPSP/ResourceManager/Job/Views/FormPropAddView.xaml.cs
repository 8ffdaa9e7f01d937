/*
 * Declares the form add window; its empty constructor leaves all setup to
 * JobResAddCommonWithTempView.
 */
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	/// <summary>
	/// 追加モジュール
	/// </summary>
	public partial class FormPropAddView : JobResAddCommonWithTempView
	{
			public FormPropAddView()
			{

			}
	}
}
