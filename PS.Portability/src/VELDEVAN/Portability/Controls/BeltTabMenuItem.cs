namespace VELDEVAN.Portability.Controls{
	/// <summary>
	/// ベルトタブメニューの見出し付き項目
	/// </summary>
	public class BeltTabMenuItem : global::System.Windows.Controls.HeaderedContentControl{
	}
}
