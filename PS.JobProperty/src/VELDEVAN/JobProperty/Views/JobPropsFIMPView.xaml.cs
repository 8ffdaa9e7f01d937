using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
	/// <summary>
	/// Interaction logic for JobPropsFIMPView.xaml
	/// </summary>
	public partial class JobPropsFIMPView : UserControl
	{
		/// <summary>
		/// Unlike most siblings, this view does not implement IJobProperty; InitializeComponent
		/// loads its markup.
		/// </summary>
		public JobPropsFIMPView()
		{
			InitializeComponent();
		}
	}
}
