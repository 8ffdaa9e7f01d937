namespace VELDEVAN.Portability.Controls{
	/// <summary>
	/// 時刻入力の基底。色と背景は派生クラスが持つ。
	/// </summary>
	public class TimePicker : global::System.Windows.Controls.Control{
	}
}
