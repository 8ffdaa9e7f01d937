namespace TalviTec.PPSP.Services
{
  /// <summary>
  /// UCM_SECURITY_APIの構造体を管理する為のクラス
  /// </summary>
  public class UcmSecurityAPIEnum
  {
    /// <summary>
    /// 権限種別定義
    /// 予約文字列：ユーザ
    /// </summary>
    public enum AUTHTYPE : int
    {
      /// <summary>
      /// Roles start at 1, so 0 is not a role.
      /// </summary>
      ADMIN = 1,
      OPERATOR,
      USER,
      CE
    }

    /// <summary>
    /// 利用者種別定義
    /// </summary>
    public enum USERTYPE : int
    {
      /// <summary>
      /// INTERNAL is 0, so the default value is the internal user type.
      /// </summary>
      INTERNAL = 0,
      NORMAL = 1,
      TOUCH_ONLY = 2
    }

  }
}
