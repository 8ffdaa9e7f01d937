using System.Windows;
using VELDEVAN.Controls;

namespace VELDEVAN.Framework.Views
{
	/// <summary>
	/// The progress window that ProgressDialog shows: two messages around a progress bar, and an
	/// OK button that closes it once the caller enables it.
	/// </summary>
	public partial class ProgressView : ChildWindow
	{
		public ProgressView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Back to empty messages and no progress; the OK button keeps what the caller set.
		/// </summary>
		public void ClearSetting()
		{
			SetMessage(null, null);
			SetProgressValue(0);
		}

		public void SetMessage(string pre, string post)
		{
			SetMessagePre(pre);
			SetMessagePost(post);
		}

		public void SetMessagePre(string msg)
		{
			preText.Text = msg;
		}

		public void SetMessagePost(string msg)
		{
			postText.Text = msg;
		}

		public void SetTitle(string title)
		{
			Title = title;
		}

		public void IsIndeterminate(bool isIndeterminate)
		{
			progressBar.IsIndeterminate = isIndeterminate;
		}

		public void SetProgressValue(double value)
		{
			progressBar.Value = value;
		}

		public void Show(bool isModeless)
		{
			IsModeless = isModeless;
			Show();
		}

		private void okButton_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
		}
	}
}
