using VELDEVAN.Framework;
using System.Windows;
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Cms.Views
{
	/// <summary>
	/// 色替えプロパティビュー
	/// </summary>
	public partial class ColorReplacePropView : VELDEVAN.Controls.UserControl
	{

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ColorReplacePropView()
		{
#if DEBUG
			Logger.Info("[ColorReplacePropView] ColorReplacePropView Constructor.");
#endif
			InitializeComponent();

			//プロファイル名制限
			ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
			TextInputFilter inputFilter = new TextInputFilter();
			inputFilter.ProhibitWinDefaultChars();
			inputFilter.AddTextChangedEventHander(ProfileName);

			//コメント制限
			CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
			TextInputFilter commentInputFilter = new TextInputFilter();
			commentInputFilter.AddTextChangedEventHander(CommentTextBox);
		}


	}
}
