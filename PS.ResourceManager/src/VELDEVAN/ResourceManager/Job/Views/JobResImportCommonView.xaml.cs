//extended by .Net libaries
using System.Windows.Controls;

//extended by PPSP libaries
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using static VELDEVAN.Foundation.Logger;

namespace VELDEVAN.ResourceManager.Job.Views {
	/// <summary>
	/// インポート共通入力画面
	/// <para>
	/// 移行時はMainWindow.xaml内に[PS.ResourceManager]REF[JobResImportCommonView]を入れてください。
	/// </para>
	/// </summary>
	public partial class JobResImportCommonView : VELDEVAN.Controls.UserControl {
		#region "@ Constructor
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JobResImportCommonView() {
			// Both text boxes are created by InitializeComponent, so every setting below has to
			// come after this call.
			this.InitializeComponent();

			//ファイル名用テキストフィルタ作成＆初期化
			this.txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
			// The name gets two limits: MaxLength on the box, and this filter's character ban,
			// which only works once AddTextChangedEventHander hooks it to txtRecName.
			TextInputFilter filter = new TextInputFilter();

			//Windows.ui.xamlで使われている記号を禁止する
			filter.ProhibitWinDefaultChars();

			//テキストフィルタイベント設定
			filter.AddTextChangedEventHander( txtRecName );

			//コメント用テキストフィルタ作成＆初期化
			this.txtRecComment.MaxLength = VELDEVAN.Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
			// The comment uses a second filter instance, without the character ban set up on the
			// name filter.
			TextInputFilter commentFilter = new TextInputFilter();
			// The comment box accepts up to 4 lines, and AcceptsReturn lets Enter add a new line.
			this.txtRecComment.MaxLinesForFilter = 4;
			this.txtRecComment.AcceptsReturn = true;

			//コメント用テキストフィルタイベント設定
			commentFilter.AddTextChangedEventHander( txtRecComment );

		}
		#endregion "@ Constructor
	}
}
