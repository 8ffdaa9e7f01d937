namespace TalviTec.PPSP.Services
{
  /// <summary>
  /// IOTサービスの列挙型を管理する為のクラス
  /// </summary>
  public class IotServiceEnum
  {
    /// <summary>
    /// IOT印刷 状態情報ID
    /// </summary>
    public enum TOUCH_UI_ID : uint
    {
      /// <summary>
      /// IOTﾍﾞｰｽ情報/補正カウント使用済みﾊﾞｯﾌｧ数取得
      /// </summary>
      USEDBUF_STATUS = 0x00A01000
    }
  }
}
