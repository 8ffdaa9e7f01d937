/*
 * Declares the form copy window; all of its setup comes from the implicitly run
 * JobResCopyCommonView parameterless constructor.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	/// <summary>
	/// formコピーウインドウ
	/// </summary>
	public partial class FormCopyView : JobResCopyCommonView
	{
			public FormCopyView()
			{
				
			}
	}
}
