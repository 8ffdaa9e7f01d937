/*
 * Shows or hides the special pages tab through a one-way binding of its Visibility to
 * IsSpecialPagesViewVisibled on the data context, so the view model decides per device rather than
 * the markup.
 */
#region Using Directives
using VELDEVAN.Framework;
#endregion
namespace VELDEVAN.JobProperty.Panels.Views
{
	// From file Panels/Views/PaperGroup.xaml
	#region Partial Class
	public partial class PaperGroup : VELDEVAN.Controls.UserControl
	{
		public PaperGroup()
		{
			InitializeComponent();

			foreach (VELDEVAN.Controls.TabItem continueTabItem in PaperTab.Items)
			{
				//Special Pages依據機種控制是否要顯示
				if (continueTabItem.KeyName == "JobPropTab_PaperGroupView_SpecialPagesView")
				{
					var binding = new System.Windows.Data.Binding("IsSpecialPagesViewVisibled");
					binding.Mode = System.Windows.Data.BindingMode.OneWay;
					continueTabItem.SetBinding(VisibilityProperty, binding);
				}
			}
		}
	}
	#endregion
}
