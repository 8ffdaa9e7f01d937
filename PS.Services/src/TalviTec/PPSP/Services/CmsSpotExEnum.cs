namespace TalviTec.PPSP.Services {
	/// <summary>
	/// スポットカラーEnum定義クラス
	/// </summary>
	public class CmsSpotExEnum {
		/// <summary>
		/// インク種別
		/// </summary>
		public enum UICOMM_InkType_Spot : uint {
			/// <summary>
			/// The value 4 selects every registration kind rather than naming one.
			/// </summary>
			InkType_Spot_Dic = 0,								// スポットカラー登録種別(ディック)
			InkType_Spot_Toyo = 1,								// スポットカラー登録種別(トーヨー)
			InkType_Spot_Pantone = 2,							// スポットカラー登録種別(パントーン)
			InkType_Spot_User = 3,								// スポットカラー登録種別(ユーザ指定)
			InkType_Spot_All = 4								// スポットカラー登録種別(すべて)
		}
	}
}
