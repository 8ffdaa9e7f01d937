/*
 * Runs a command container's StartCommand only while RequestCounter.CanRequest allows it,
 * rechecking after one-second waits before giving up. StartRequest is called before the command
 * and EndRequest in a finally block, so the counter is released even when the command throws.
 * GetInstance hands out one lazily created instance.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
  /// <summary>
  /// http通信を行うアダプター
  /// </summary>
  public class HttpSession
  {
    #region Singleton
    private HttpSession() { }
    #endregion
    #region Member
    /// <summary>
    /// 自分自身
    /// </summary>
    private static HttpSession instance;
    /// <summary>
    /// リトライ回数
    /// </summary>
    private const int REQUEST_RETRY = 3;
    #endregion

    /// <summary>
    /// 自分自身の参照取得
    /// </summary>
    /// <returns></returns>
    public static HttpSession GetInstance()
    {
      if (instance == null)
      {
        instance = new HttpSession();
      }
      return instance;
    }

    /// <summary>
    /// リクエストを開始する
    /// </summary>
    /// <param name="si"></param>
    /// <returns></returns>
    public bool Start(ICommandCotainer si)
    {
      // すでに他のコマンドを実行中なら。待機してもダメなら復帰。
      if (!RequestCounter.GetInstance().CanRequest())
      {
        // Passes with cnt 0, 1 and 2 each sleep one second and recheck; reaching cnt 3 returns
        // false, so a busy counter gets about three seconds after the first check.
        for (int cnt = 0; ; cnt++)
        {
          if (cnt == REQUEST_RETRY)
          {
            Console.WriteLine("don't send");
            return false;
          }
          Console.WriteLine("{0} cnt:{1} Ohter command using wait 1sec", System.Reflection.MethodBase.GetCurrentMethod(), cnt);
          Thread.Sleep(1000);
          if (RequestCounter.GetInstance().CanRequest())
            break;
        }
      }

      //コマンドをコンテナにまとめて実行
      RequestCounter.GetInstance().StartRequest();
      try
      {
        si.StartCommand();
      }
      finally
      {
        // An exception from StartCommand still propagates after this, so true is returned only
        // when the command returned normally.
        RequestCounter.GetInstance().EndRequest();
      }
      return true;
    }
  }
}
