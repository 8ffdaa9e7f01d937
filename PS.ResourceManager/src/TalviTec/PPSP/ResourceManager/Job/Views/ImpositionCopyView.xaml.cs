/*
 * Declares the imposition copy window; its empty constructor leaves all setup to the implicitly
 * run JobResCopyCommonView constructor.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	/// <summary>
	/// impositionコピーウインドウ
	/// </summary>
	public partial class ImpositionCopyView : JobResCopyCommonView
	{
			public ImpositionCopyView()
			{
				
			}
	}
}
