using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.Views
{
	/// <summary>
	/// ダイポップ軸用データ
	/// </summary>
	public struct CMYK_DENSITYCLOR_T
	{
		/// <summary>
		/// 表示タイプ
		/// </summary>
		public uint viewType;
		/// <summary>
		/// C背景表示色
		/// </summary>
		public Color cBackground;
		/// <summary>
		/// M背景表示色
		/// </summary>
		public Color mBackground;
		/// <summary>
		/// Y背景表示色
		/// </summary>
		public Color yBackground;
		/// <summary>
		/// K背景表示色
		/// </summary>
		public Color kBackground;
		/// <summary>
		/// Sp背景表示色
		/// </summary>
		public Color spBackground;
		/// <summary>
		/// C色データリスト
		/// </summary>
		public System.Collections.Generic.List<PointCollection> cPointsList;
		/// <summary>
		/// M色データリスト
		/// </summary>
		public System.Collections.Generic.List<PointCollection> mPointsList;
		/// <summary>
		/// Y色データリスト
		/// </summary>
		public System.Collections.Generic.List<PointCollection> yPointsList;
		/// <summary>
		/// K色データリスト
		/// </summary>
		public System.Collections.Generic.List<PointCollection> kPointsList;
		/// <summary>
		/// Sp色データリスト
		/// </summary>
		public System.Collections.Generic.List<PointCollection> spPointsList;
		/// <summary>
		/// 線の色リスト
		/// </summary>
		public System.Collections.Generic.List<Color> strokeList;
		/// <summary>
		/// 現在値のデータ
		/// </summary>
		public PropDict currentGraphData;
		/// <summary>
		/// ターゲットのデータ
		/// </summary>
		public PropDict targetGraphData;
		/// <summary>
		/// 予測対象のデータ
		/// </summary>
		public PropDict predictGraphData;
		/// <summary>
		/// 題名
		/// </summary>
		public string title;
		/// <summary>
		/// 拡大の表示タイプ
		/// </summary>
		public uint expandViewType;

		/// <summary>
		/// 発色の種類
		/// </summary>
		public uint spColorType;
	};
	/// <summary>
	/// 表示タイプ
	/// </summary>
	public enum DENSITY_VIEWTYPE : uint
	{
		/// <summary>
		/// 縮小形
		/// </summary>
		SHRINK = 0,
		/// <summary>
		/// 拡大型
		/// </summary>
		EXPAND = 1,
	};

}
