using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Cms.Views
{
	/// <summary>
	/// 密度補正用のファイルのインポート()
	/// </summary>
	public partial class DensityAdjustImportView : VELDEVAN.Controls.UserControl
	{

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DensityAdjustImportView()
		{
#if DEBUG
			Logger.Info("[DensityAdjustImportView] DensityAdjustImportView Constructor.");
#endif
			InitializeComponent();
		}
	}
}
