namespace VELDEVAN.Portability.Controls{
	/// <summary>
	/// HorizontalScrollViewerのページボタン押下時のスクロール単位
	/// </summary>
	public enum ScrollUnit{
		/// <summary>表示幅ずつスクロール</summary>
		Page,
		/// <summary>項目の平均幅ずつスクロール</summary>
		Item,
	}
}
