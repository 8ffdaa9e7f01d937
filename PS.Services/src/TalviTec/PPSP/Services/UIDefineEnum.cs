// -------------------------------------------------------------------------
// [ファイル名] UIDefineEnum.cs
// [機  能  名] 各従属定義の列挙型定義
// [ﾊﾞｰｼﾞｮﾝNo ] 1.00
// -------------------------------------------------------------------------
//  Ver1.00  2012/05/06:新規作成
// -------------------------------------------------------------------------

namespace TalviTec.PPSP.Services
{
  /// <summary>
  /// 各従属定義の列挙型を管理する為のクラス
  /// </summary>
  public class UIDefineEnum
  {
    #region UPRTStructures ENUM/other sz97070364
    /// <summary>
    /// UPRTStructuresの列挙型：ENG
    /// </summary>
    public enum UICOMM_JobProp_Set : uint
    {
      /// <summary>
      /// Values run 0 to 6 in declared order.
      /// </summary>
      Normal = 0,     // 正常
      DelRun,         // ランディングジョブ削除
      DelRaster,      // ラスタ削除
      DelPageTrc,     // ページトレース削除
      DelPageTrcRun,  // ページトレースランジョブ削除
      DelPsData,      // PS情報削除
      CanPs           // PS削除不可
    }

    /// <summary>
    /// UPRTStructuresの列挙型：From
    /// </summary>
    public enum UICOMM_CMS_FromPage : uint
    {
      /// <summary>
      /// No values are given, so ColorMgr is 0 and Ohter is 4.
      /// </summary>
      ColorMgr,      // カラーマネジメント画面
      RIV,           // RIVで開いた時
      JobProp,       // ジョブ属性で開いた時
      DLPFile,       // IBCからJobPropへの設定ファイルで開いた時
      Ohter          // その他の画面で開いた時
    }

    /// <summary>
    /// UPRTStructuresの列挙型：デバイスタイプ
    /// </summary>
    public enum UICOMM_Calib_Device : uint
    {
      /// <summary>
      /// i1 is 0, so the default value selects the i1 device.
      /// </summary>
      i1 = 0,            // i1デバイス
      MesFile            // 測定ファイル
    }

    /// <summary>
    /// UPRTStructuresの列挙型：作成するファイル種別
    /// </summary>
    public enum UICOMM_Calib_FileType : uint
    {
      Calib = 0,         // 校正ファイル
      Target        // 印刷用ターゲット
    }
    #endregion
  }
}
