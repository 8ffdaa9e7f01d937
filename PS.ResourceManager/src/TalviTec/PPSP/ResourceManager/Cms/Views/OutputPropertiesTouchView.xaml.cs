/*
 * Code-behind that loads the control's XAML layout and then limits the profile name and comment
 * box lengths. It also checks the name text as it changes.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// OutputPropertiesTouchView.xaml の相互作用ロジック
    /// </summary>
	public partial class OutputPropertiesTouchView : UserControl
    {
		public OutputPropertiesTouchView()
        {
            this.InitializeComponent();

			ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

			// This runs after InitializeComponent because ProfileName only exists once the XAML
			// has been loaded.
			var checker = new TextInputFilter();
			checker.ProhibitWinDefaultChars();
			checker.AddTextChangedEventHander(ProfileName);

			this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
