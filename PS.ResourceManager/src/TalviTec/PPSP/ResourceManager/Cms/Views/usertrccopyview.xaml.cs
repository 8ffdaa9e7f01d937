using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	/// <summary>
	/// UserTrcCopyView.xaml の相互作用ロジック
	/// </summary>
	public partial class UserTrcCopyView : UserControl
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public UserTrcCopyView()
		{
			this.InitializeComponent();

			//InkjetProfile Name
			Profilename.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
			TextInputFilter nameFilter = new TextInputFilter();
			// Names with Windows-reserved characters are refused as they are typed.
			nameFilter.ProhibitWinDefaultChars();	//WindowsError plans to use in, wants to have refused.
			nameFilter.AddTextChangedEventHander(this.Profilename);

			//Comment
			this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
		}
	}
}
