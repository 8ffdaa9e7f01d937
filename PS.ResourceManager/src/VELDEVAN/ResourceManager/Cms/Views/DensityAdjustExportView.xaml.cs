using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Cms.Views
{
	/// <summary>
	/// アドオンファイルのエクスポート(アドオンデータ)
	/// </summary>
	public partial class DensityAdjustExportView : VELDEVAN.Controls.UserControl
	{

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DensityAdjustExportView()
		{
#if DEBUG
			Logger.Info("[DensityAdjustExportView()] DensityAdjustExportView Constructor.）");
#endif
			InitializeComponent();
		}
	}
}
