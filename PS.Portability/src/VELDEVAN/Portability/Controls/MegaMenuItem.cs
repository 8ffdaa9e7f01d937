namespace VELDEVAN.Portability.Controls{
	/// <summary>
	/// メガメニューの見出し付き項目
	/// </summary>
	public class MegaMenuItem : global::System.Windows.Controls.HeaderedItemsControl{
	}
}
