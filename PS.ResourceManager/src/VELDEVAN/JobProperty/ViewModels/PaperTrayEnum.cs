namespace VELDEVAN.JobProperty.ViewModels
{
	/// <summary>
	/// 用紙トレイ名
	/// </summary>
	public enum PaperTrayEnum
	{
		/// <summary>
		/// 通常標紙
		/// </summary>
		 Normal =0,
		/// <summary>
		/// 間紙挿入前
		/// </summary>
		InsertBefore=1,
		/// <summary>
		/// 間紙挿入後
		/// </summary>
		InsertAfter=2,
		/// <summary>
		/// セパレーター
		/// </summary>
		Separators =3,
		/// <summary>
		/// 表紙
		/// </summary>
		FrontCover =4,
		/// <summary>
		/// 裏表紙
		/// </summary>
		BackCover =5,
		/// <summary>
		///建掛紙
		/// </summary>
		SlipSheet =6,
		/// <summary>
		/// 例外
		/// </summary>
		ExceptionPage =7,
		/// <summary>
		///第一トレイ
		/// </summary>
		FirstTray =8,
		/// <summary>
		///表紙印刷
		/// </summary>
		PrintCoverPage =9,
		/// <summary>
		/// The job's own paper, under the name the tray command uses
		/// </summary>
		Media = Normal,
	}
}
