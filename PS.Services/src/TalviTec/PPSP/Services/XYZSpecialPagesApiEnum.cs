namespace TalviTec.PPSP.Services
{
  /// <summary>
  /// XYZSpecialPagesApiの列挙型を管理する為のクラス
  /// </summary>
  public class XYZSpecialPagesApiEnum
  {
    /// <summary>
    /// ページ指定方法
    /// </summary>
    public enum XYZ_SPECIAL_PAGE : uint
    {
      /// <summary>
      /// 基準ページの前
      /// </summary>
      FIRST  = 0,
      /// <summary>
      /// 基準ページの前
      /// </summary>
      BEFORE = 0,
      /// <summary>
      /// 基準ページの後
      /// </summary>
      AFTER  = 1
    };

    #region SpecialPage
    /// <summary>
    /// 特殊用紙情報の設定先
    /// </summary>
    public enum XYZ_SPECIALPAGE_TYPE : uint
    {
      /// <summary>
      /// 挿入紙
      /// </summary>
      INSERTSHEET,
      /// <summary>
      /// 例外紙
      /// </summary>
      EXCEPTIONPAGE
    }
    #endregion
  }

}
