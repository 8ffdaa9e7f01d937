/*
 * Starts a command through a single shared HttpSession, but only when RequestCounter reports that
 * a request may be sent. If the counter is busy, Start polls it once a second up to three times
 * and returns false without starting the command if it stays busy.
 */
using System;
using System.Reflection;
using System.Threading;

namespace TalviTec.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// 起動時共有情報(全体で１つだけ)
    /// </summary>
    public class HttpSession
    {
        private static HttpSession instance;
        /// <summary>
        /// Number of one-second polls, so a busy counter delays Start by at most about three
        /// seconds.
        /// </summary>
        private const int REQUEST_RETRY = 3;

        /// <summary>
        /// インスタンス取得
        /// </summary>
        /// <returns></returns>
        public static HttpSession GetInstance()
        {
            // Created on the first call; later calls return that same object.
            if (instance == null)
            {
                instance = new HttpSession();
            }
            return instance;
        }

        /// <summary>
        /// コンストラクター
        /// </summary>
        private HttpSession()
        { }

        /// <summary>
        /// コマンドコンテナ経由の通信を開始する
        /// </summary>
        /// <param name="si">コマンドコンテナインタフェース</param>
        /// <returns>開始成否</returns>
        public bool Start(ICommandCotainer si)
        {
            //通信中
            if( RequestCounter.GetInstance().CanRequest() == false )
            {
                for ( int i = 0; i < REQUEST_RETRY; i++ )
                {
                    System.Console.WriteLine("{0} cnt:{1} Ohter command using wait 1sec", MethodBase.GetCurrentMethod(), i);
                    Thread.Sleep(1000);
                    if (RequestCounter.GetInstance().CanRequest() == true)
                    {
                        break;
                    }
                    // Reached only when the third poll (i == 2) still finds the counter busy, so
                    // the command is never started.
                    if(i == REQUEST_RETRY-1)
                    {
                        System.Console.WriteLine("don't send");
                        return false;
                    }
                }
            }
            
            //起動
            si.StartCommand();

            // Reached when the counter was free at first or became free during polling, and
            // StartCommand returned without throwing.
            return true;
        }
    }
}
