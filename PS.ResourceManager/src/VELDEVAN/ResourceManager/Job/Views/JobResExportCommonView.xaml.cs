//extended by .Net libaries
using System.Windows.Controls;

//extended by PPSP libaries
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Job.Views {
	/// <summary>
	/// エクスポート共通入力画面
	/// <para>
	/// 移行時はMainWindow.xaml内に[PS.ResourceManager]REF[JobResExportCommonView]を入れてください。
	/// </para>
	/// </summary>
	public partial class JobResExportCommonView : VELDEVAN.Controls.UserControl {
		#region "@ Constructor
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JobResExportCommonView() {
			// InitializeComponent must run first, because txtRecName stays null until the XAML has
			// been loaded.
			InitializeComponent();

			//ファイル名用テキストフィルタ作成＆初期化
			this.txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
			// The name is later used as a file name, so characters that Windows forbids are
			// rejected while the user types.
			TextInputFilter filter = new TextInputFilter();

			//Windows.ui.xamlで使われている記号を禁止する
			filter.ProhibitWinDefaultChars();

			//テキストフィルタイベント設定
			filter.AddTextChangedEventHander( txtRecName );

		}
		#endregion
	}
}
