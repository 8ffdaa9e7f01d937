using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Cms.Views
{
	/// <summary>
	/// 密度補正リソースビュー
	/// </summary>
	public partial class DensityAdjustManagerView : VELDEVAN.Controls.UserControl
	{

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DensityAdjustManagerView()
		{
#if DEBUG
			Logger.Info("[DensityAdjustManagerView()] DensityAdjustManagerView コンストラクタ");
#endif
			InitializeComponent();
		}

	}



}
