/*
 * Counts the print requests in progress across the process and allows at most two at once. Callers
 * check CanRequest, call StartRequest when it returns true, and call EndRequest when the print
 * ends. Each step locks the shared sync object.
 */
using System;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// 印刷予約数。
    /// 印刷予約数が上限を超えた場合に処理待ちに入る。
    /// 印刷予約が可能になり次第印刷を始める
    /// </summary>
    public class RequestCounter
    {
        private static RequestCounter requestcounter;
        // プルーフ機同時印刷上限
        private const int MAX_REQUEST = 2;
        private static int request = 0;
        private static Object sync;

        private RequestCounter()
        {
            // sync is static but is created here, so it exists once GetInstance has built the
            // instance.
            sync = new Object(); ;
        }

        public static RequestCounter GetInstance()
        {
            if (requestcounter == null)
            {
                requestcounter = new RequestCounter();
            }

            return requestcounter;
        }

        /// <summary>
        /// 同時印刷数を判定する 
        /// </summary>
        /// <returns>falsen:印刷予約できない、true:印刷予約できる</returns>
        public bool CanRequest()
        {
            bool ret = false;
            lock (sync)
            {
                // Example: with two requests started and none ended, request is 2, and this
                // returns false until EndRequest brings it down to 1.
                if (request < MAX_REQUEST)
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// 同時印刷数を加算する 
        /// </summary>
        /// <remarks>印刷予約できるか判定した後に記載してください</remarks>
        public void StartRequest()
        {
            lock (sync)
            {
                request++;
            }
        }

        /// <summary>
        /// 同時印刷数を減算する 
        /// </summary>
        /// <remarks>StartRequest()の後に使われます</remarks>
        public void EndRequest()
        {
            lock (sync)
            {
                request--;
            }
        }

    }
}
