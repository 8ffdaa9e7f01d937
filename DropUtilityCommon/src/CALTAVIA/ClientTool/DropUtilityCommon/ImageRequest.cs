/*
 * Sends the print file itself. The constructor sets the form fields with the file size and an
 * empty data field. The overridden Request URL-encodes those fields as Shift_JIS and writes them
 * as the head of the body, then streams the raw file after them in 4096-byte chunks. Each chunk
 * updates the ProgressInfo passed in and hands it to the RequestSync instance, so progress moves
 * while the upload runs; the reply is then checked by the base Send.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    public class ImageRequest : DropImageHttpRequest
    {
        private const string SEND_PARAM_VAL_ISSTART = "DP_IMAGE";
        private const string REPLY_PARAM_KEY_ISSTART = "Y_ISSTART";
        private const int WRITE_BUFFER_SIZE = 4096;
        /// <summary>
        /// Progress value at construction, which becomes the base that chunk progress is added to.
        /// </summary>
        private double offset = 0;
        private string mProtocolVersion;
        private string mSessionID;

        private ProgressInfo mProgressInfo = null;
        private RequestSync mRequestSync = null;

        public ImageRequest(ServerInfo serverInfo, string protocolversion,string sessionid, ProgressInfo progressInfo)
            : base(serverInfo.Address)
        {
            mProtocolVersion = protocolversion;
            mSessionID = sessionid;
            mProgressInfo = progressInfo;
            // The caller must pass a ProgressInfo with Fileinfo set, because its Length is read
            // here and again in Request.
            offset = mProgressInfo.Progress;
            mRequestSync = RequestSync.GetInstance();

            SetData(SEND_PARAM_KEY_COMMAND, SEND_PARAM_VAL_ISSTART);
            SetData(SEND_PARAM_KEY_PROTOCOL, protocolversion);
            SetData(SEND_PARAM_KEY_SESSION, sessionid);
            SetData(SEND_PARAM_KEY_FILEPOS, "0");
            SetData(SEND_PARAM_KEY_FILESIZE, mProgressInfo.Fileinfo.Length.ToString());
            // The file bytes follow the encoded fields in Request instead of going in this field.
            SetData(SEND_PARAM_KEY_FILEDATA, null);         // DataÇÕãÛÇØÇƒÇ®Ç≠
        }

        protected override void Request()
        {
            Dictionary<string, string> requestdata = new Dictionary<string, string>();

            // URLÉGÉìÉRÅ[Éh
            foreach (KeyValuePair<String, String> item in GetBodyData())
            {
                // Keys and values are URL-encoded as Shift_JIS to match the charset given to
                // CreateBodyData below.
                String key = UtilityMethod.ConvertToSJISEncodeString(item.Key, true);
                String val = UtilityMethod.ConvertToSJISEncodeString(item.Value, true);
                requestdata.Add(key, val);
                LogWrite(string.Format("UploadCommand.Request()■Key={0} value={1}", key, val));
            }

            byte[] body = CreateBodyData(requestdata, "Shift_JIS");
            // An empty encoded body counts as a conversion failure, raised before the content
            // length is set or the stream is opened.
            if (body.Length == 0)
            {
                throw new DropUtilityException(DpError.RQIMG_REQUEST_CONVERT_FAIL);
            }
            // The content length must cover the field bytes plus the whole file, because the file
            // is written raw right after them.
            SetContentLengh(body.Length + mProgressInfo.Fileinfo.Length);

            Stream reqstr = GetRequestStreame();
            FileStream sendFileStream = null;

            try
            {
                reqstr.Write(body, 0, body.Length);

                byte[] buf = new byte[WRITE_BUFFER_SIZE];
                sendFileStream = mProgressInfo.Fileinfo.OpenRead();

                int readSize = 0;

				while (( readSize = sendFileStream.Read(buf, 0, WRITE_BUFFER_SIZE)) > 0) 
				{
					reqstr.Write(buf, 0, readSize);
					reqstr.Flush();
					SetProgress(readSize);
				}

                sendFileStream.Close();
            }
            catch (Exception e)
            {
                // Any failure while reading the file or writing the stream is logged and replaced
                // by a single send-failure error.
                DropUtilityException.Log(e);

                throw new DropUtilityException(DpError.RQIMG_SEND_FAIL);
            }
            finally
            {
                // The request stream is closed whether or not the copy succeeded.
                if (reqstr != null)
                {
                    reqstr.Close();
                }
            }
        }

        private void SetProgress(int readsize)
        {
            // SendingSize grows across chunks. In UploadRequest it starts at zero from a new
            // ProgressInfo.
            mProgressInfo.SendingSize += readsize;
            // The file share is scaled to 95 percent and added to the offset. Example: offset 3
            // with 2048 of 4096 bytes sent gives 0.5 × 100 × 0.95 + 3 = 50.5, and the whole file
            // gives 98.
            double progress = ((mProgressInfo.SendingSize / (double)mProgressInfo.Fileinfo.Length) * (100) * (0.95) + offset);
            mProgressInfo.Progress = progress;
            mRequestSync.SetProgress(mProgressInfo);
        }

        protected override void StoreUniqueParameter(Dictionary<string, string> parseData)
        {
        }
    }
}
