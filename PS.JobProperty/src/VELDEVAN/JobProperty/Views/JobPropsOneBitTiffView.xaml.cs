using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
	/// <summary>
	/// Interaction logic for JobPropsOneBitTiffView.xaml
	/// </summary>
	public partial class JobPropsOneBitTiffView : UserControl
	{
		/// <summary>
		/// This view does not implement IJobProperty, unlike most siblings; InitializeComponent
		/// builds the declared layout.
		/// </summary>
		public JobPropsOneBitTiffView()
		{
			InitializeComponent();
		}
	}
}
