namespace VELDEVAN.Portability.Controls{
	/// <summary>
	/// 画面のテーマ(色、背景)の基底。色と背景の種類は派生クラスが持つ。
	/// </summary>
	public class Theme{
	}
}
