/*
 * Turns numeric error codes into user-facing text built from resource strings, optionally followed
 * by a log message. One lazily created instance fills a dictionary once in its private
 * constructor, and GetMessage only reads it afterwards. Several codes share one display resource
 * and differ only in the log text passed as a second argument, so 2101 and 2102 show the same
 * message on screen.
 */
using CALTAVIA.ClientTool.DropUtilityCommon.Properties;
using System.Collections.Generic;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
  /// <summary>
  /// DropUtilityの独自エラーコードテーブル
  /// </summary>
  public class DropUtilityExceptionCodeTable
  {
    #region Singleton
    /// <summary>
    /// コンストラクタ
    /// </summary>
    private DropUtilityExceptionCodeTable()
    {
      // Building the table here means every instance handed out by GetInstance already has a
      // filled map before GetMessage is called.
      CreateTable();
    }
    #endregion
    #region Member
    /// <summary>
    /// コードテーブルのインスタンス
    /// </summary>
    private static DropUtilityExceptionCodeTable instance;
    /// <summary>
    /// エラーマップ
    /// </summary>
    private Dictionary<int, MessageStract> errormap;
    #endregion

    #region Method

    /// <summary>
    /// テーブルの作成
    /// </summary>
    private void CreateTable()
    {
      // Dictionary.Add throws ArgumentException on a repeated key, so each code may be registered
      // only once; a duplicate would make the constructor, and with it GetInstance, throw.
      errormap = new Dictionary<int, MessageStract>();
      errormap.Add(500, new MessageStract(DropUtilityCommonRSC.ERROR_500_MESSAGE));
      errormap.Add(501, new MessageStract(DropUtilityCommonRSC.ERROR_501_MESSAGE));
      errormap.Add(1002, new MessageStract(DropUtilityCommonRSC.ERROR_1002_MESSAGE));
      errormap.Add(1003, new MessageStract(DropUtilityCommonRSC.ERROR_1003_MESSAGE));
      errormap.Add(2001, new MessageStract(DropUtilityCommonRSC.ERROR_2001_MESSAGE));
      errormap.Add(2002, new MessageStract(DropUtilityCommonRSC.ERROR_2002_MESSAGE));
      errormap.Add(2100, new MessageStract(DropUtilityCommonRSC.ERROR_2100_MESSAGE));
      errormap.Add(2101, new MessageStract(DropUtilityCommonRSC.ERROR_2101_MESSAGE));
      // Entries with a second argument reuse an existing display resource, here the one for 2101.
      // They are told apart only by their log text, which GetMessage shows when disp is false.
      errormap.Add(2102, new MessageStract(DropUtilityCommonRSC.ERROR_2101_MESSAGE, "Request failed. Y_ISSTART=0(error)"));
      errormap.Add(2200, new MessageStract(DropUtilityCommonRSC.ERROR_2200_MESSAGE));
      errormap.Add(2201, new MessageStract(DropUtilityCommonRSC.ERROR_2200_MESSAGE, "I have failed it in a URL-encoded"));
      errormap.Add(2202, new MessageStract(DropUtilityCommonRSC.ERROR_2202_MESSAGE, "DP_ command failed to transfer"));
      errormap.Add(2203, new MessageStract(DropUtilityCommonRSC.ERROR_2203_MESSAGE, "DP_Image command failed to transfer"));
      errormap.Add(2300, new MessageStract(DropUtilityCommonRSC.ERROR_2300_MESSAGE));
      errormap.Add(2301, new MessageStract(DropUtilityCommonRSC.ERROR_2300_MESSAGE, "Reception was successful but, Response analysis fails"));
      errormap.Add(3000, new MessageStract(DropUtilityCommonRSC.ERROP_UNKNOWN_MESSAGE));
      errormap.Add(3001, new MessageStract(DropUtilityCommonRSC.ERROP_UNKNOWN_MESSAGE, "Internal Error SetRequestStatus "));
      errormap.Add(3002, new MessageStract(DropUtilityCommonRSC.ERROP_UNKNOWN_MESSAGE, "Internal Error Response "));
      errormap.Add(3003, new MessageStract(DropUtilityCommonRSC.ERROP_UNKNOWN_MESSAGE, "Internal Error UploadRequest Send "));
      errormap.Add(3004, new MessageStract(DropUtilityCommonRSC.ERROP_UNKNOWN_MESSAGE, "Internal Error PropModel CreateMergeDict "));
      errormap.Add(4000, new MessageStract(DropUtilityCommonRSC.ERROR_4000_MESSAGE));
    }

    /// <summary>
    /// errornumber のエラーメッセージを返却する(未登録はUNKNOWNを返す)
    /// </summary>
    /// <param name="errornumber"></param>
    /// <param name="disp"></param>
    /// <returns></returns>
    public string GetMessage(int errornumber, bool disp = true)
    {
      string ret = null;
      if (errormap.ContainsKey(errornumber))
      {
        // With disp false the log text is appended, e.g. code 2102 yields the 2101 display message
        // followed by "(LogMessage:Request failed. Y_ISSTART=0(error))".
        if (disp)
          ret = errormap[errornumber].DispMsg;
        else
          ret = string.Format("{0}(LogMessage:{1})", errormap[errornumber].DispMsg, errormap[errornumber].LogMsg);
      }
      else
      {
        // An unregistered code gets the unknown-error resource whatever disp is, with no log part
        // appended.
        ret = DropUtilityCommonRSC.ERROP_UNKNOWN_MESSAGE;
      }
      return ret;
    }

    /// <summary>
    /// インスタンスを返す
    /// </summary>
    /// <returns></returns>
    public static DropUtilityExceptionCodeTable GetInstance()
    {
      // The instance is created on the first call, and the same one is returned on later calls.
      if (instance == null)
      {
        instance = new DropUtilityExceptionCodeTable();
      }
      return instance;
    }
    #endregion
  }
}
