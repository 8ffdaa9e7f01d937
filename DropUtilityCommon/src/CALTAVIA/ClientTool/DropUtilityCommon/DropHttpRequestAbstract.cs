/*
 * Sends one form-style POST to a printer's HTTP interface and checks the reply. A subclass fills
 * the body with SetData and then calls Send. Request encodes each key and value, joins them as
 * key=value with &, sets Content-Length and writes the Shift_JIS bytes. Response reads the whole
 * reply, which Send parses into a map: Y_RESULT must be "0" unless CallUniqueError accepts the
 * error, and then StoreUniqueParameter receives the map. Each instance wraps the single
 * HttpWebRequest made in its constructor, and an HttpWebRequest cannot be sent twice.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// プリンタのHTTPインタフェースへの要求: key=value を & でつないだ本文を POST し、
    /// 返信の key=value 行を解析して結果を確認する
    /// </summary>
    public abstract class DropHttpRequestAbstract
    {
        protected const string SEND_PARAM_KEY_COMMAND = "X_COMMAND";
        protected const string SEND_PARAM_KEY_PROTOCOL = "X_PROTOCOL";
        protected const string SEND_PARAM_KEY_PRINTER = "X_PRINTER";
        protected const string REPLY_PARAM_KEY_RESULT = "Y_RESULT";
        protected const string REPLY_PARAM_KEY_STATUS = "Y_STATUS";
        protected const string REPLY_PARAM_KEY_RECOVER = "Y_RECOVER";

        /// <summary>
        /// SetData writes through the indexer, so setting a key again replaces its earlier value.
        /// </summary>
        private Dictionary<string, string> m_BodyData = new Dictionary<string, string>();
        private HttpWebRequest m_Request;

        /// <param name="url">サーバーアドレス (IPアドレスまたはホスト名)</param>
        protected DropHttpRequestAbstract(string url)
        {
            // The cast needs an http or https address: other schemes create a different request
            // type and the cast throws.
            m_Request = (HttpWebRequest)WebRequest.Create(UtilityMethod.IsDnsEntryAddress(url, true));
            m_Request.Method = "POST";
            m_Request.ContentType = "application/x-www-form-urlencoded";
        }

        /// <summary>
        /// 送信、返信の解析、結果の確認。結果が "0" 以外で CallUniqueError が false ならエラー
        /// </summary>
        public virtual void Send()
        {
            Request();
            string replyParam = Response();
            // An empty reply arrives as null and ends in RQIMG_RSLT_CONVERT_ERR, the same as a
            // reply without Y_RESULT.
            Dictionary<string, string> parseData = (replyParam == null) ? null : UtilityMethod.ParseReplyParam(replyParam);
            if (parseData == null || !parseData.ContainsKey(REPLY_PARAM_KEY_RESULT))
            {
                throw new DropUtilityException(DpError.RQIMG_RSLT_CONVERT_ERR);
            }
            // For example, Y_RESULT "1" throws REQ_RSLT_ERR when CallUniqueError returns false;
            // when it returns true, the map still reaches StoreUniqueParameter.
            if (parseData[REPLY_PARAM_KEY_RESULT] != "0" && !CallUniqueError(parseData))
            {
                throw new DropUtilityException(DpError.REQ_RSLT_ERR);
            }
            StoreUniqueParameter(parseData);
        }

        protected abstract void StoreUniqueParameter(Dictionary<string, string> parseData);

        /// <summary>
        /// 結果エラーの個別処理。true なら要求を続ける
        /// </summary>
        protected virtual bool CallUniqueError(Dictionary<string, string> parseData)
        {
            // With no override, every non-zero result is an error.
            return false;
        }

        protected void SetData(string key, string value)
        {
            m_BodyData[key] = value;
        }

        protected Dictionary<string, string> GetBodyData()
        {
            return m_BodyData;
        }

        protected void LogWrite(string log)
        {
            CLogger.GetInstance().LogWrite(log);
        }

        protected byte[] CreateBodyData(Dictionary<string, string> data, string encoding)
        {
            List<string> pairs = new List<string>();
            foreach (KeyValuePair<string, string> item in data)
            {
                // No encoding is applied here, so callers pass pairs that are already encoded, as
                // Request does.
                pairs.Add(item.Key + "=" + item.Value);
            }
            // For example, X_COMMAND=A and X_PRINTER=P give "X_COMMAND=A&X_PRINTER=P".
            return Encoding.GetEncoding(encoding).GetBytes(String.Join("&", pairs));
        }

        protected void SetContentLengh(long length)
        {
            m_Request.ContentLength = length;
        }

        protected Stream GetRequestStreame()
        {
            return m_Request.GetRequestStream();
        }

        /// <summary>
        /// 本文を Shift_JIS で URL エンコードして送る
        /// </summary>
        protected virtual void Request()
        {
            Dictionary<string, string> requestdata = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> item in GetBodyData())
            {
                // If two different keys encode to the same string, Add throws ArgumentException.
                requestdata.Add(UtilityMethod.ConvertToSJISEncodeString(item.Key, true), UtilityMethod.ConvertToSJISEncodeString(item.Value, true));
            }
            byte[] body = CreateBodyData(requestdata, "Shift_JIS");
            // Set from the byte count, not the character count, and before the request stream is
            // opened, because HttpWebRequest refuses a new ContentLength once the request has
            // started.
            SetContentLengh(body.Length);
            try
            {
                using (Stream reqstr = GetRequestStreame())
                {
                    reqstr.Write(body, 0, body.Length);
                }
            }
            catch (WebException e)
            {
                DropUtilityException.Log(e);
                throw new DropUtilityException(DpError.REQ_SEND_FAIL);
            }
        }

        /// <summary>
        /// 返信本文 (Shift_JIS)。空なら null
        /// </summary>
        protected string Response()
        {
            try
            {
                using (WebResponse res = m_Request.GetResponse())
                using (StreamReader sr = new StreamReader(res.GetResponseStream(), Encoding.GetEncoding("Shift_JIS")))
                {
                    string reply = sr.ReadToEnd();
                    return (reply.Length == 0) ? null : reply;
                }
            }
            catch (WebException e)
            {
                DropUtilityException.Log(e);
                throw new DropUtilityException(DpError.REQ_RESPONSE_FAIL);
            }
        }
    }
}
