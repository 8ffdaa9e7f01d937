using VELDEVAN.Framework.Views;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Cms.Views
{
	/// <summary>
	/// 色替え画面
	/// </summary>
	public partial class ColorReplaceView : VELDEVAN.Controls.UserControl
	{

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ColorReplaceView()
		{
#if DEBUG
			Logger.Info("[ColorReplaceView] ColorReplaceView Constructor.");
#endif
			InitializeComponent();
		}
	}
}
