/*
 * Moves files and folder data between this client and a remote service, either by plain HTTP
 * transfers or by asynchronous calls on ServiceProxy. Download, DownloadAndSave and Upload resolve
 * their paths against the proxy endpoint address and stream data through HttpWebRequest or
 * WebClient. The other operations build a key from RetryableServiceProxy.cmdId and start the call
 * through RetryableServiceProxy, passing a completion lambda as UserState. A matching Completed
 * handler, attached in the constructor, forwards each result to that lambda, which retries once on
 * a transport error and otherwise reports to the caller. The thumbnail methods first ask for
 * decode pixel sizes and then download and decode each page through DownloadFiles.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using VELDEVAN.Foundation;
using VELDEVAN.Portability;
using VELDEVAN.PrintService;
using System.Linq;

namespace VELDEVAN.Services.Impls
{
    /// <summary>
    /// Each proxy operation here is split across three members: the public method that starts it,
    /// the lambda it passes as UserState, and a private Completed handler that forwards to that
    /// lambda.
    /// </summary>
    public class FileServiceImpl : FileServiceBase
    {
        /// <summary>
        /// One chunk size is used for both transfer directions. DownloadAndSave reads the response
        /// in chunks of this size, and Upload reads the source stream in chunks of this size after
        /// first sending its 4-byte prefix from the same buffer.
        /// </summary>
        public const int BUFFER_SIZE = 4096;
        /// <summary>
        /// Set as the ContentType of every upload request. The body is sent as raw bytes, so no
        /// text encoding or form framing is applied.
        /// </summary>
        public const string CONTENT_TYPE = "application/octet-stream";

        /// <summary>
        /// The Completed events are subscribed once, when the service is constructed. Every Async
        /// call made later relies on these handlers to reach the lambda it passed as UserState.
        /// </summary>
        public FileServiceImpl()
            : base()
        {
            // If one of these subscriptions were removed, the matching Async call would still be
            // sent, but its completion lambda would never run and the caller's callback would
            // never fire.
            ServiceProxy.getRootFolderListCompleted += new EventHandler<getRootFolderListCompletedEventArgs>(ServiceProxy_getRootFolderListCompleted);
            ServiceProxy.getFolderListCompleted += new EventHandler<getFolderListCompletedEventArgs>(ServiceProxy_getFolderListCompleted);
            ServiceProxy.getFileListCompleted += new EventHandler<getFileListCompletedEventArgs>(ServiceProxy_getFileListCompleted);
            ServiceProxy.removeTempFolderCompleted += new EventHandler<removeTempFolderCompletedEventArgs>(ServiceProxy_removeTempFolderCompleted);
            ServiceProxy.getNetworkFolderListCompleted += new EventHandler<getNetworkFolderListCompletedEventArgs>(ServiceProxy_getNetworkFolderListCompleted);
            ServiceProxy.connectNetworkFolderCompleted += new EventHandler<connectNetworkFolderCompletedEventArgs>(ServiceProxy_connectNetworkFolderCompleted);
            ServiceProxy.disconnectNetworkFolderCompleted += new EventHandler<disconnectNetworkFolderCompletedEventArgs>(ServiceProxy_disconnectNetworkFolderCompleted);
            ServiceProxy.getImageDecodePixelSizeCompleted += new EventHandler<getImageDecodePixelSizeCompletedEventArgs>(ServiceProxy_getImageDecodePixelSizeCompleted);
            ServiceProxy.getMsgLogCompleted += new EventHandler<getMsgLogCompletedEventArgs>(ServiceProxy_getMsgLogCompleted);
            ServiceProxy.removeFilesCompleted += new EventHandler<removeFilesCompletedEventArgs>(ServiceProxy_removeFilesCompleted);
            ServiceProxy.exportFilesCompleted += new EventHandler<exportFilesCompletedEventArgs>(ServiceProxy_exportFilesCompleted);
        }

        /// <summary>
        /// The stream is handed to completeCallback on success, and the receiver owns it and must
        /// close it. On failure the stream passed is null.
        /// </summary>
        public override void Download(string uriString, Action<int, long, long> progressCallback, Action<ServiceResult, Stream> completeCallback) 
        {
            // URIに「#」がだめ。「%23」ならいいので置き換えてから探しに行く
            uriString = uriString.Replace("#", "%23");

            // Only '#' is escaped, and every other character is kept as given. For example,
            // "logs/a#b.txt" becomes "logs/a%23b.txt".
            Logger.Debug("downloading data: uri={0}", uriString);

            // A new WebClient is created for each call, so the handlers attached below belong to
            // this download alone and cannot fire for another transfer.
            var webClient = new WebClient();
            // Progress is forwarded only when a callback was supplied. completeCallback is invoked
            // with no such check, so it must not be null.
            webClient.DownloadProgressChanged += (sender, e) => {
                if (progressCallback != null) {
                    progressCallback(e.ProgressPercentage, e.BytesReceived, e.TotalBytesToReceive);
                }
            };
            // e.Result is read only in the success branch. On AsyncCompletedEventArgs, reading
            // Result after an error or a cancellation throws instead of returning a value.
            webClient.OpenReadCompleted += (sender, e) => {
                if (e.Error == null && !e.Cancelled) {
                    Logger.Debug("download completed: uri={0}", uriString);
                    completeCallback(ServiceResult.OK, e.Result);
                } else {
                    // For a cancelled download e.Error can be null, so the log line may show no
                    // error text.
                    Logger.Error("download failed: uri={0}: {1}", uriString, e.Error);
                    completeCallback(ServiceResult.Error, null);
                }
            };

            // A relative uriString is resolved against the service endpoint address, so paths
            // given here are server-relative.
            var uri = new Uri(ServiceProxy.Endpoint.Address.Uri, uriString);
            // The user token is unused; it only fills the OpenReadAsync overload.
            Action<ServiceResult> dummy = result => {};
            // The call returns at once. Both outcomes arrive later through the OpenReadCompleted
            // handler attached above.
            webClient.OpenReadAsync(uri, dummy);
        }

        /// <summary>
        /// writer is always closed or disposed here, whether the download succeeds, fails or is
        /// cancelled, so callers must not reuse it. The completion runs on the UI dispatcher,
        /// except when creating the request fails, in which case it runs on the caller's thread.
        /// </summary>
        public override void DownloadAndSave(string uriString, Stream writer, Action<long> progressCallback, Action<ServiceResult> completeCallback, Func<bool> isCancel = null)
        {
            // This outer try covers only building the request and starting BeginGetResponse.
            // Anything that fails once the response arrives is handled by the try inside the
            // callback.
            try
            {
                // URIに「#」がだめ。「%23」ならいいので置き換えてから探しに行く
                uriString = uriString.Replace("#", "%23");

                Logger.Debug("downloading data: uri={0}", uriString);

                // Resolution against the endpoint follows the Uri(Uri, string) rules: a relative
                // string is joined to the base, and an absolute string replaces the base entirely.
                var wr = (HttpWebRequest)WebRequest.Create(new Uri(ServiceProxy.Endpoint.Address.Uri, uriString));

                // The request is handed to the callback as its async state, the last argument
                // below, and is read back there as _wr.
                wr.BeginGetResponse(new AsyncCallback(getResponseResult =>
                {
                    // st is declared outside the try so that the catch can dispose the response
                    // stream if it had been opened before the failure.
                    Stream st = null;
                    try
                    {
                        HttpWebRequest _wr= (HttpWebRequest)getResponseResult.AsyncState;
                        // HttpWebRequest reports HTTP error statuses such as 404 as a WebException
                        // thrown from EndGetResponse. Those statuses therefore reach the catch
                        // below and complete with Error.
                        st = _wr.EndGetResponse(getResponseResult).GetResponseStream();

                        Logger.Debug("write download data start");

                        //書き込みバッファ用
                        int readSize = 0;
                        int bufferSize = FileServiceImpl.BUFFER_SIZE;
                        byte[] readBytes = new byte[bufferSize];

                        // currentBytes counts every byte written to writer. Both the progress
                        // callback and the log lines report this running total.
                        long currentBytes = 0;
                        DateTime lastTime = DateTime.Now;
                        // If the whole download finishes within the first 3 seconds,
                        // progressCallback is never called and isCancel is never consulted.
                        TimeSpan limit = new TimeSpan(0, 0, 3);

                        //キャンセルされたか否かのフラグ
                        bool canceled = false;

                        // Cancellation and progress are checked only when more than 3 seconds have
                        // passed since the last check, so a cancel can take up to about 3 seconds
                        // plus one read to be noticed.
                        while ((readSize = st.Read(readBytes, 0, bufferSize)) > 0)
                        {
                            // The 1 ms sleep on each 4096-byte chunk limits throughput, at most
                            // about 4 MB/s in theory and less in practice.
                            Thread.Sleep(1);

                            //書き込む
                            writer.Write(readBytes, 0, readSize);
                            currentBytes += readSize;

                            DateTime now = DateTime.Now;
                            // The comparison is strict. If the last check was at 0 s, a chunk
                            // finishing at 3.2 s triggers a check, while one finishing at exactly
                            // 3.0 s does not.
                            if (now - lastTime > limit)
                            {
                                //キャンセル判定
                                if (isCancel != null && isCancel())
                                {
                                    // Breaking out keeps the bytes already written. The path below
                                    // then closes both streams exactly as it would after a
                                    // complete download.
                                    canceled = true;
                                    break;
                                }

                                Logger.Debug("download in progress: uri={0}, {1}", uriString, currentBytes);

                                // currentBytes is captured by the closure and keeps changing while
                                // the loop runs, so the value shown may be newer than the one that
                                // was logged.
                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    // progressCallback is invoked without a null check. Callers
                                    // must therefore supply one whenever a download may run longer
                                    // than 3 seconds.
                                    progressCallback(currentBytes);
                                }));

                                // lastTime moves only when a check actually fires, so the next
                                // check comes more than 3 seconds after this one.
                                lastTime = now;
                            }

                            //書き込みバッファ再クリア
                            for (int i = 0; i < bufferSize; i++)
                                readBytes[i] = 0;
                        }
                        // Both streams are closed before the completion is queued. The callback
                        // therefore always runs after writer has been closed.
                        st.Close();
                        writer.Close();

                        if (canceled)
                        {
                            Logger.Info("download canceled: uri={0}, {1}", uriString, currentBytes);
                        }
                        else
                        {
                            Logger.Debug("download completed: uri={0}, {1}", uriString, currentBytes);
                        }

                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if (canceled)
                            {
                                // A cancelled download is reported as Error; the partial data has
                                // already been written to writer.
                                completeCallback(ServiceResult.Error);
                            }
                            else
                            {
                                completeCallback(ServiceResult.OK);
                            }
                        }));
                    }
                    catch (Exception ex)
                    {
                        // Any failure after the request starts lands here: a bad status, a broken
                        // read, or a writer.Write that throws. Part of the data may already be in
                        // writer.
                        Logger.Error("Get Response: {0}", ex);

                        try
                        {
                            // The streams are disposed whether or not they were closed earlier. A
                            // failure while disposing is only logged, so the Error completion
                            // below is still queued.
                            if (st != null) st.Dispose();
                            if (writer != null) writer.Dispose();
                        }
                        catch (Exception ex2)
                        {
                            Logger.Error("Dispose error: {0}", ex2);
                        }
                        
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            completeCallback(ServiceResult.Error);
                        }));
                    }
                }), wr);
            }
            catch (Exception ex)
            {
                // This path calls back synchronously and not through the dispatcher, unlike every
                // other completion in this method.
                Logger.Error("Get Request error: {0}", ex);

                completeCallback(ServiceResult.Error);
            }
        }

        /// <summary>
        /// Sends the contents of reader as the body of a POST, preceded by a fixed 4-byte prefix.
        /// The steps run in order: build the request, check the URI length, write the body in
        /// chunks, close the request stream, then read the text response. An explicit length
        /// overrides reader.Length for ContentLength. sleep_time pauses between chunks, in
        /// milliseconds. isCancel is checked after every chunk and once more when the response
        /// arrives. The caller keeps ownership of reader, which is neither closed nor rewound here.
        /// </summary>
        public override void Upload(string uriString, Stream reader, Action<int, long, long> progressCallback, Action<ServiceResult> completeCallback, long length = 0, int sleep_time = 0, Func<bool> isCancel = null)
        {
            // URIに「#」がだめ。「%23」ならいいので置き換えてから探しに行く
            uriString = uriString.Replace("#", "%23");

            Logger.Debug("uploading data to {0}", uriString);

            // Creating the request opens no connection. Nothing is sent until
            // BeginGetRequestStream below, so a URI refused by the length check never reaches the
            // server.
            Uri uri = new Uri(ServiceProxy.Endpoint.Address.Uri, uriString);
            HttpWebRequest wr = (HttpWebRequest)WebRequest.Create(uri);

            // Checked after the URI is resolved against the endpoint, so the limit applies to the
            // full absolute address. For example, a 1000-character relative path plus a
            // 30-character base gives 1030 and is refused before any request is sent.
            if (uri.AbsoluteUri.Length >= 1024)
            {
                Logger.Error("AbsoluteUri Too Long: {0}", uri.AbsoluteUri);
                // This refusal calls back synchronously on the caller's thread. Every other
                // outcome of Upload is delivered through the dispatcher.
                completeCallback(ServiceResult.RequestUriTooLong);
                return;
            }

            wr.Method = "POST";
            // With buffering off the body is not held in memory, so large files can be sent; in
            // exchange ContentLength has to be set before the request stream is opened.
            wr.AllowWriteStreamBuffering = false;
            // A length of 0 means "use reader.Length". For example, a 10,000-byte reader gives
            // ContentLength 10,004, and length 5,000 gives 5,004. In the first case reader must
            // support Length.
            if (length == 0)
            {
                // ContentLength must equal exactly what is written (4 prefix bytes plus the
                // stream), because write buffering is off and the request is sent as it is
                // written. If the reader's length differs from what Read returns, the request
                // fails.
                wr.ContentLength = reader.Length + 4; // ファイルストリームの長さは固定のはずである
            }
            else
                wr.ContentLength = length + 4;
            wr.ContentType = CONTENT_TYPE;

            try
            {
                // The request is passed as async state and read back as _wr, the same pattern
                // DownloadAndSave uses.
                wr.BeginGetRequestStream(new AsyncCallback(getStreamResult =>
                {
                    HttpWebRequest _wr = (HttpWebRequest)getStreamResult.AsyncState;
                    Stream st = null;

                    try
                    {
                        st = _wr.EndGetRequestStream(getStreamResult);

                        Logger.Debug("upload start");

                        //読み書きバッファ用
                        var bytes = new byte[BUFFER_SIZE];

                        // The body is preceded by a fixed 4-byte prefix, which is why
                        // ContentLength above is the payload length plus 4; changing the prefix
                        // length means changing both places together.
                        bytes[0] = 80;
                        bytes[1] = 80;
                        bytes[2] = 83;
                        bytes[3] = 80;
                        // Only the 4 prefix bytes are sent. The same buffer is then reused for
                        // data reads, which overwrite the prefix values.
                        st.Write(bytes, 0, 4);
                        
                        // Progress is measured against reader.Length even when an explicit length
                        // was given for ContentLength.
                        long totalBytes = reader.Length;
                        long currentBytes = 0;
                        DateTime lastTime = DateTime.Now;
                        TimeSpan limit = new TimeSpan(0, 0, 3);

                        while (true)
                        {
                            // Reading starts at reader's current position and stops at the first
                            // Read that returns 0. Only the bytes read from there on are sent.
                            var readSize = reader.Read(bytes, 0, FileServiceImpl.BUFFER_SIZE);
                            if (readSize == 0)
                                break;

                            st.Write(bytes, 0, readSize);
                            // An optional delay between chunks slows the upload down; at zero, no
                            // sleep happens.
                            if (sleep_time != 0) System.Threading.Thread.Sleep(sleep_time);
                            // currentBytes counts payload bytes only; the 4 prefix bytes are not
                            // included. It is compared with reader.Length when computing the
                            // percentage.
                            currentBytes += readSize;

                            //キャンセル判定
                            if ( isCancel != null && isCancel() )
                            {
                                // Aborting the request cancels it, so the server never receives a
                                // complete body. The method then returns without asking for a
                                // response, and only the queued Error completion reaches the
                                // caller.
                                _wr.Abort();
                                Logger.Info("upload canceled: uri={0}, {1}", uriString, currentBytes);
                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    completeCallback(ServiceResult.Error);
                                }));
                                return;
                                break;                                
                            }

                            DateTime now = DateTime.Now;
                            // As with downloads, progress is reported only when more than 3
                            // seconds have passed since the last report. An upload that finishes
                            // sooner sends no progress at all.
                            if (now - lastTime > limit)
                            {
                                // The multiplication is done in long arithmetic before dividing,
                                // so the percentage is truncated and Math.Round has nothing left
                                // to round. For example, 2,500 of 3,000 bytes gives 250000 / 3000
                                // = 83. A totalBytes of zero would throw here, but an empty reader
                                // never enters this branch because its first Read returns 0.
                                var percentage = (int)Math.Round((double)(currentBytes * 100 / totalBytes));
                                Logger.Debug("upload in progress: uri={0}, {1}%, {2}/{3}", uriString, percentage, currentBytes, totalBytes);

                                // Unlike DownloadAndSave, progressCallback is optional here. With
                                // null, progress is still logged but no callback is queued.
                                if (progressCallback != null) {
                                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                    {
                                        progressCallback(percentage, currentBytes, totalBytes);
                                    }));
                                }

                                lastTime = now;
                            }
                        }
                        st.Close();
                        
                        Logger.Debug("upload stream closed");


                        // The response is awaited only after the request stream is closed; until
                        // then the server has not received the whole body.
                        wr.BeginGetResponse(new AsyncCallback(getResponseResult =>
                        {
                            HttpWebRequest __wr = (HttpWebRequest)getResponseResult.AsyncState;
                            Stream sst = null;

                            try
                            {
                                // An HTTP error status raises WebException from EndGetResponse. It
                                // is caught below and reported as CommunicationError.
                                sst = ((HttpWebResponse)__wr.EndGetResponse(getResponseResult)).GetResponseStream();

                                StreamReader isr = new StreamReader(sst);
                                // The response text is read only so it can be logged. Its contents
                                // do not change the result passed to completeCallback.
                                string responseString = isr.ReadToEnd();
                                Logger.Debug("get upload response [{0}]", responseString);

                                sst.Close();
                                isr.Close();

                                // isCancel is read again here, on the UI thread, so a cancel
                                // requested after the last chunk was sent still turns the result
                                // into Error.
                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    //キャンセル判定
                                    if (isCancel != null && isCancel())
                                    {
                                        // A cancelled upload is reported as Error even when the
                                        // server answered, so that the caller shows no success
                                        // message.
                                        completeCallback.Invoke(ServiceResult.Error); //変にメッセージ出されても困るので
                                    }
                                    else
                                    {
                                        completeCallback.Invoke(ServiceResult.OK);
                                    }
                                }));
                            }
                            catch (Exception exec)
                            {
                                Logger.Error("Get Response: {0}", exec);
                                if (sst != null) sst.Dispose();

                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    // Response failures are reported as CommunicationError, not
                                    // Error. DownloadAndSave reports the same kind of failure as
                                    // Error.
                                    completeCallback(ServiceResult.CommunicationError);
                                }));
                            }
                            
                        }), _wr);

                    }
                    catch (WebException webEx)
                    {
                        // This catch handles a WebException thrown while opening or writing the
                        // request stream, for example when no connection can be made.
                        Logger.Error("upload error: {0}", webEx);
                        if (st != null) st.Dispose();

                        // The response status is inspected on the UI thread, after the catch has
                        // returned.
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            // Response is null when no HTTP response came back, such as on a
                            // connection failure. That case falls through to CommunicationError.
                            var response = webEx.Response as HttpWebResponse;
                            // A 414 from the server is mapped to the same result as the local
                            // length check above, so callers deal with one code for both cases.
                            if (response != null && response.StatusCode == HttpStatusCode.RequestUriTooLong)
                            {
                                completeCallback(ServiceResult.RequestUriTooLong);
                            }
                            else
                            {
                                completeCallback(ServiceResult.CommunicationError);
                            }
                        }));
                    }
                    catch (Exception ex)
                    {
                        // Any other exception while sending the body arrives here, including a
                        // reader.Read that throws.
                        Logger.Error("upload error: {0}", ex);
                        if (st != null) st.Dispose();

                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            completeCallback(ServiceResult.CommunicationError);
                        }));
                    }
                    
                }), wr);
            }
            catch (Exception ex)
            {
                // This catch handles a failure to start BeginGetRequestStream, for example on a
                // request that cannot be sent.
                Logger.Error("Get Request error: {0}", ex);
                // Callbacks always arrive on the UI thread, so callers can update the UI from them
                // directly.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    completeCallback(ServiceResult.CommunicationError);
                }));
            }
        }

        /// <summary>
        /// This is the pattern shared by every proxy operation below. A key is built from
        /// RetryableServiceProxy.cmdId, and start runs the lambda with true to mark the first
        /// attempt. The completion lambda travels as UserState to the Completed handler. On a
        /// transport error the call is repeated once with the same key and action. If that also
        /// fails, the callback receives Error and a placeholder result. On success the server's own
        /// status and data are passed through unchanged, whatever that status is.
        /// </summary>
        public override void GetRootFolders(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getRootFolderList");

            // cmdId makes each call's key unique, so that start and stop match a single request
            // and its one retry.
            var key = string.Format("FileService_getRootFolderList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // getRootFolderList carries no parameters. The lambda given as the second argument
                // is the UserState that ServiceProxy_getRootFolderListCompleted invokes.
                ServiceProxy.getRootFolderListAsync(new getRootFolderList(), new Action<getRootFolderListCompletedEventArgs>(e =>
                {
                    bool needRetry;
                    Action action;
                    // stop is called before looking at the result so the pending entry is cleared
                    // whether the call succeeded or failed. needRetry is true only for the first
                    // attempt, because the retry is started with false.
                    RetryableServiceProxy.stop(key, out needRetry, out action);

                    // Only a transport error in e.Error leads to a retry. A status the server
                    // reports in e.Result.status, even a failure, goes straight to the callback
                    // without one.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry reuses the same key and action. If it fails too, needRetry
                            // is false and the fallback below is taken.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            //ここは全部正常に動作した場合にルートフォルダ取得リストの表頭要素を入れたDictを入れるPropArray
                            PropDict colspecdict = new PropDict();
                            // The fallback array holds one placeholder row with an empty Path and
                            // a Type of 0, so it is never empty. Callers must check for Error
                            // before treating the rows as real folders.
                            colspecdict.Add<string>("Path", String.Empty);
                            colspecdict.Add<uint>("Type", 0);
                            PropArray colspecarray = new PropArray();
                            colspecarray.Add<PropDict>(colspecdict);
                            callback(ServiceResult.Error, colspecarray);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.ary);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Every async call passes its completion lambda as UserState, and this handler only
        /// forwards to it. A call made on the proxy without such a lambda would throw here.
        /// </summary>
        private void ServiceProxy_getRootFolderListCompleted(object sender, getRootFolderListCompletedEventArgs e)
        {
            (e.UserState as Action<getRootFolderListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Lists the folders under path with the same retry and fallback behaviour as
        /// GetRootFolders. Its placeholder row has the columns Name, Size and ModifiedDate.
        /// </summary>
        public override void GetFolders(string path, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getFolderList");

            // Each operation uses its own key prefix, so pending entries for different operations
            // cannot share a key even when cmdId values repeat.
            var key = string.Format("FileService_getFolderList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // path is captured by the lambda, so the retry sends exactly the same path.
                ServiceProxy.getFolderListAsync(new getFolderList { path = path }, new Action<getFolderListCompletedEventArgs>(e =>
                {
                    bool needRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out needRetry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // On the final failure the error is logged a second time, after the
                            // log call above.
                            Logger.Error(e.Error.ToString());

                            //ここは正常に動作した場合にフォルダ取得リストの表頭要素を入れたDictを入れる
                            PropDict colspecdict = new PropDict();
                            colspecdict.Add<string>("Name", String.Empty);
                            colspecdict.Add<Int64>("Size", 0);
                            colspecdict.Add<DateTime>("ModifiedDate", default(DateTime));
                            PropArray colspecarray = new PropArray();
                            colspecarray.Add<PropDict>(colspecdict);
                            callback(ServiceResult.Error, colspecarray);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.ary);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Forwards to the lambda that GetFolders passed as UserState.
        /// </summary>
        private void ServiceProxy_getFolderListCompleted(object sender, getFolderListCompletedEventArgs e)
        {
            (e.UserState as Action<getFolderListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Lists the files under path that match patterns, which is sent to the server unchanged.
        /// Unlike its neighbours, this method writes no debug log when it starts. The fallback row
        /// has the same columns as in GetFolders.
        /// </summary>
        public override void GetFiles(string path, string patterns, Action<ServiceResult, PropArray> callback)
        {
            var key = string.Format("FileService_getFileList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getFileListAsync(new getFileList { path = path, patterns = patterns }, new Action<getFileListCompletedEventArgs>(e =>
                {
                    bool needRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out needRetry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            //ここは正常に動作した場合にファイル取得リストの表頭要素を入れたDictを入れる
                            PropDict colspecdict = new PropDict();
                            colspecdict.Add<string>("Name", String.Empty);
                            colspecdict.Add<Int64>("Size", 0);
                            colspecdict.Add<DateTime>("ModifiedDate", default(DateTime));
                            PropArray colspecarray = new PropArray();
                            colspecarray.Add<PropDict>(colspecdict);
                            callback(ServiceResult.Error, colspecarray);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.ary);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Forwards to the lambda that GetFiles passed as UserState.
        /// </summary>
        private void ServiceProxy_getFileListCompleted(object sender, getFileListCompletedEventArgs e)
        {
            (e.UserState as Action<getFileListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Asks the server to remove a temporary folder. Only a ServiceResult comes back: the
        /// server's result on success, or Error after a failed retry.
        /// </summary>
        public override void RemoveTempFolder(string path, Action<ServiceResult> callback)
        {
            var key = string.Format("FileService_removeTempFolder_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.removeTempFolderAsync(new removeTempFolder { path = path }, new Action<removeTempFolderCompletedEventArgs>(e =>
                {
                    bool needRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out needRetry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // The removal failed even after the retry.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The server's result is passed through as it is, so a removal the server
                        // refuses reaches the caller with that server's code.
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Forwards to the lambda that RemoveTempFolder passed as UserState.
        /// </summary>
        private void ServiceProxy_removeTempFolderCompleted(object sender, removeTempFolderCompletedEventArgs e)
        {
            (e.UserState as Action<removeTempFolderCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Lists network folders with the shared retry and fallback behaviour. Its placeholder row
        /// has an empty Path and an empty DestName.
        /// </summary>
        public override void GetNetworkFolders(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getNetworkFolderList");

            var key = string.Format("FileService_getNetworkFolderList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getNetworkFolderListAsync(new getNetworkFolderList(), new Action<getNetworkFolderListCompletedEventArgs>(e =>
                {
                    bool needRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out needRetry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            //ここは正常に動作した場合にフォルダ取得リストの表頭要素を入れたDictを入れる
                            PropDict colspecdict = new PropDict();
                            colspecdict.Add<string>("Path", String.Empty);
                            colspecdict.Add<string>("DestName", String.Empty);
                            PropArray colspecarray = new PropArray();
                            colspecarray.Add<PropDict>(colspecdict);
                            callback(ServiceResult.Error, colspecarray);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.ary);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Forwards to the lambda that GetNetworkFolders passed as UserState.
        /// </summary>
        private void ServiceProxy_getNetworkFolderListCompleted(object sender, getNetworkFolderListCompletedEventArgs e)
        {
            (e.UserState as Action<getNetworkFolderListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Connects the network folder dest for clientId, and only a ServiceResult is returned. The
        /// retry repeats the same request, so if the first attempt reached the server but its reply
        /// was lost, the server receives the connect twice.
        /// </summary>
        public override void ConnectNetworkFolder(int clientId, string dest, Action<ServiceResult> callback)
        {
            Logger.Debug("calling ConnectNetworkFolder");

            var key = string.Format("FileService_connectNetworkFolder_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.connectNetworkFolderAsync(new connectNetworkFolder { clientId = clientId, dest = dest }, new Action<connectNetworkFolderCompletedEventArgs>(e =>
                {
                    bool needRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out needRetry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Forwards to the lambda that ConnectNetworkFolder passed as UserState.
        /// </summary>
        private void ServiceProxy_connectNetworkFolderCompleted(object sender, connectNetworkFolderCompletedEventArgs e)
        {
            (e.UserState as Action<connectNetworkFolderCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The counterpart of ConnectNetworkFolder, with the same arguments, the same single retry
        /// and the same result shape.
        /// </summary>
        public override void DisconnectNetworkFolder(int clientId, string dest, Action<ServiceResult> callback)
        {
            Logger.Debug("calling DisconnectNetworkFolder");

            var key = string.Format("FileService_disconnectNetworkFolder_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.disconnectNetworkFolderAsync(new disconnectNetworkFolder { clientId = clientId, dest = dest }, new Action<disconnectNetworkFolderCompletedEventArgs>(e =>
                {
                    bool needRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out needRetry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Forwards to the lambda that DisconnectNetworkFolder passed as UserState.
        /// </summary>
        private void ServiceProxy_disconnectNetworkFolderCompleted(object sender, disconnectNetworkFolderCompletedEventArgs e)
        {
            (e.UserState as Action<disconnectNetworkFolderCompletedEventArgs>)(e);
        }


        /// <summary>
        /// Pages are loaded from fromPage to toPage inclusive. For example, 3 to 5 gives paths
        /// ".../3", ".../4" and ".../5".
        /// </summary>
        public override void GetReducedJobThumbnailImage(uint jobId, uint grpid, int fromPage, int toPage, int reduce, InterpolationMode mode,
            Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            // With bitmapSource.DecodePixelHeight.
            var props = new PropDict();
            // The page numbers are cast to uint. Because the cast is unchecked, a negative page
            // wraps to a large value instead of throwing.
            props.Add("JobId", jobId);
            props.Add("GrpId", grpid);
            props.Add("PageFrom", (uint)fromPage);
            props.Add("PageTo", (uint)toPage);
            props.Add("ReduceRatio", reduce);
            // No download starts until the decode sizes have come back, because both branches
            // below run inside this callback.
            GetImageDecodePixelSize(ThumbnailImageType.Job, props, (res, dict) =>
            {
                if (res == ServiceResult.OK)
                {
                    var sizes = dict.Get<PropArray>("DecodePixelSizes");

                    // For example, jobId 7 and grpid 2 give "/JobThumbs/7/2", and page 3 is then
                    // fetched from "/JobThumbs/7/2/3".
                    string path = string.Format("/JobThumbs/{0}/{1}", jobId, grpid);
                    // Enumerable.Range throws ArgumentOutOfRangeException when the count is
                    // negative. A toPage exactly one less than fromPage gives an empty sequence
                    // and downloads nothing.
                    var files = Enumerable.Range(fromPage, toPage - fromPage + 1).Select(n => string.Format("{0}/{1}", path, n));
                    // curPage moves forward once per callback, so it depends on DownloadFiles
                    // calling back once per file, in the same order as the files.
                    int curPage = fromPage;

                    DownloadFiles(
                        files,
                        null,
                        (result, file, stream) =>
                        {
                            if (result == ServiceResult.OK)
                            {
                                // The size entry is found by its position relative to fromPage,
                                // assuming the server returns one entry per requested page in
                                // order.
                                var size = sizes.Get<PropDict>(curPage - fromPage);    
                                // A page the server marks as not existing is reported as OK with a
                                // null bitmap, not as Error.
                                if (size.Get<bool>("IsExist"))
                                {
                                    var bmp = new BitmapImage();
                                    // The decode height for each page comes from the server's size
                                    // entry, while the interpolation is the caller's mode.
                                    bmp.SetSource(stream, size.Get<int>("DecodePixelHeight"), mode);
                                    completeCallback(ServiceResult.OK, curPage, bmp);
                                }
                                else
                                {
                                    // Streams for pages that do not exist are closed here because
                                    // no bitmap takes them over.
                                    stream.Close();
                                    completeCallback(ServiceResult.OK, curPage, null);
                                }
                            }
                            else
                            {
                                // A failed download is reported as Error for that page only. The
                                // remaining pages continue through the same callback.
                                completeCallback(ServiceResult.Error, curPage, null);
                            }
                            // curPage is advanced on every path, including failures, so the page
                            // numbers stay matched to the downloads in order.
                            curPage++;
                        }
                    );
                }
                else
                {
                    // If the decode sizes could not be fetched, the pages are still downloaded and
                    // decoded at their full size (-1) with fixed bicubic interpolation, ignoring
                    // mode.
                    string path = string.Format("/JobThumbs/{0}/{1}", jobId, grpid);
                    // This builds the same file list as the success branch, so the same pages are
                    // requested whether or not the sizes were found.
                    var files = Enumerable.Range(fromPage, toPage - fromPage + 1).Select(n => string.Format("{0}/{1}", path, n));
                    int curPage = fromPage;
                    DownloadFiles(
                        files,
                        null,
                        (result, file, stream) =>
                        {
                            if (result == ServiceResult.OK)
                            {
                                var bmp = new BitmapImage();
                                bmp.SetSource(stream, -1, InterpolationMode.HighQualityBicubic);
                                completeCallback(ServiceResult.OK, curPage, bmp);
                            }
                            else
                            {
                                completeCallback(ServiceResult.Error, curPage, null);
                            }
                            curPage++;
                        }
                    );
                }
            });
        }

        /// <summary>
        /// type == ThumbnailImageType.Form or .WaterMark
        /// </summary>
        public override void GetReducedResourceThumbnailImage(
            ThumbnailImageType type, string rscSetName, string rscName, int fromPage, int toPage, int reduce, InterpolationMode mode, 
            Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            //bitmapSource.DecodePixelHeight.
            var props = new PropDict();
            props.Add("RscSet", rscSetName);
            props.Add("RscName", rscName);
            props.Add("PageFrom", (uint)fromPage);
            props.Add("PageTo", (uint)toPage);
            props.Add("ReduceRatio", reduce);
            // Unlike the job variant, a single DownloadFiles call serves both outcomes of the size
            // lookup, and decodeSizeSuccess decides per page whether any size data is used.
            GetImageDecodePixelSize(type, props, (res, dict) =>
            {
                bool decodeSizeSuccess = (res == ServiceResult.OK);

                // For example, Form with set "A" and name "B" gives "/JobResFormThumbs/A/B", and
                // page 1 is "/JobResFormThumbs/A/B/1.png". For any other type the prefix stays
                // empty and the path becomes "A/B" with no leading slash.
                string path = "";
                if (type == ThumbnailImageType.Form)
                {
                    path = "/JobResFormThumbs/";
                }
                else if (type == ThumbnailImageType.WaterMark)
                {
                    path = "/JobResWaterThumbs/";
                }
                path = String.Format(path + "{0}/{1}", rscSetName, rscName);

                // Resource pages carry a ".png" suffix, unlike the job thumbnail paths.
                var files = Enumerable.Range(fromPage, toPage - fromPage + 1).Select(n => string.Format("{0}/{1}.png", path, n));
                int curPage = fromPage;

                DownloadFiles(
                    files,
                    null,
                    (result, file, stream) =>
                    {
                        // These defaults stay in place when the size lookup failed, so isExist
                        // remains false and every page is then reported with a null bitmap. The
                        // job variant instead decodes at full size in that case.
                        var decodePixelSize = -1;
                        var isExist = false;
                        if (decodeSizeSuccess)
                        {
                            var sizes = dict.Get<PropArray>("DecodePixelSizes");
                            // The entry is found by offset. For example, fromPage 2 and curPage 4
                            // give idx 2, the third entry.
                            var idx = curPage - fromPage;
                            // A size list shorter than the page range makes the extra pages count
                            // as not existing, and they are reported with a null bitmap.
                            if (sizes.Length > idx)
                            {
                                var size = sizes.Get<PropDict>(idx);
                                isExist = size.Get<bool>("IsExist");
                                decodePixelSize = size.Get<int>("DecodePixelHeight");
                            }
                        }

                        if (result == ServiceResult.OK && isExist)
                        {
                            var bmp = new BitmapImage();
                            bmp.SetSource(stream, decodePixelSize, mode);

                                // The handler removes itself on its first call, so the completion
                                // runs exactly once for a bitmap that is not ready yet.
                                EventHandler handler = null;
                                // page keeps the number at the moment of download, so a handler
                                // firing later still reports the right page after curPage has
                                // moved on.
                                var page = curPage;
                                handler = (sender, e) =>
                                {
                                    bmp.DecodeSource.Changed -= handler;
                                    completeCallback(ServiceResult.OK, page, bmp);
                                };
                                // A source that can already be frozen is finished decoding and is
                                // reported at once. Otherwise the report waits for Changed, so
                                // pages may be reported out of order, each with the page number
                                // taken when it was downloaded.
                                if (bmp.DecodeSource.CanFreeze)
                                {
                                    // This page is reported immediately, before curPage is
                                    // advanced for the next download.
                                    completeCallback(ServiceResult.OK, curPage, bmp);
                                    curPage++;
                                }
                                else
                                {
                                    // The page number advances now, even though the report for
                                    // this page comes later when Changed fires.
                                    bmp.DecodeSource.Changed += handler;
                                    curPage++;
                                }
                            }
                        else
                        {
                            // The null check is needed because this branch also receives failed
                            // downloads, where the stream may be absent.
                            if (stream != null)
                            {
                                stream.Close();
                            }
                            // Missing pages, and download failures as well, are reported as OK
                            // with a null bitmap, not as Error.
                            completeCallback(ServiceResult.OK, curPage, null);
                            curPage++;
                        }
                    }
                );
            });
        }

        /// <summary>
        /// Public, and used by both thumbnail methods before they download anything. It follows the
        /// shared retry pattern. The Error fallback holds DecodePixelSizes with one placeholder row
        /// of PageNo, DecodePixelHeight and DecodePixelWidth, and no IsExist. Neither thumbnail
        /// method reads that row, because both branch on the result first.
        /// </summary>
        public void GetImageDecodePixelSize(ThumbnailImageType type, PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var key = string.Format("FileService_getImageDecodePixelSize_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // type and props are captured, so the retry sends the same props object again.
                ServiceProxy.getImageDecodePixelSizeAsync(new getImageDecodePixelSize { type = type, props = props }, new Action<getImageDecodePixelSizeCompletedEventArgs>(e =>
                {
                    bool needRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out needRetry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            //ここは正常に動作した場合に戻り値Dictionaryに入れておく要素をセット
                            PropDict dict = new PropDict();
                            PropArray array = new PropArray();
                            dict.Add<PropArray>("DecodePixelSizes", array);
                            PropDict colspecdict = new PropDict();
                            colspecdict.Add<uint>("PageNo", 0);
                            colspecdict.Add<int>("DecodePixelHeight", 0);
                            colspecdict.Add<int>("DecodePixelWidth", 0);
                            array.Add<PropDict>(colspecdict);
                            callback(ServiceResult.Error, dict);
                        }
                    }
                    else
                    {
                        // The server's result code is passed through. Both thumbnail methods treat
                        // any result other than OK as "no sizes".
                        callback(e.Result.result, e.Result.props);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_getImageDecodePixelSizeCompleted(object sender, getImageDecodePixelSizeCompletedEventArgs e)
        {
            (e.UserState as Action<getImageDecodePixelSizeCompletedEventArgs>)(e);
        }

        #region Logging

        /// <summary>
        /// Runs in two steps. A proxy call first returns props containing a "URI" entry, and that
        /// URI is then downloaded with DownloadFiles. The callback receives the first call's props
        /// together with the downloaded stream, or an empty PropDict and a null stream on any
        /// failure.
        /// </summary>
        public override void GetMsgLog(PropDict props, Action<ServiceResult, PropDict, Stream> callback)
        {
            Logger.Debug("calling GetMsgLog");

            var key = string.Format("FileService_GetMsgLog_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getMsgLogAsync(new getMsgLog { props = props }, new Action<getMsgLogCompletedEventArgs>(e =>
                {
                    bool needRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out needRetry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            Logger.Info("{0} error", key);
                            // On final failure an empty dictionary and a null stream are passed,
                            // so callers must check the result before using either.
                            callback(ServiceResult.Error, new PropDict(), null);
                        }
                    }
                    else
                    {
                        // The download is attempted only when the server reports OK. Any other
                        // status is forwarded without fetching anything.
                        if (e.Result.result == ServiceResult.OK)
                        {
                            var urlList = new List<string>();
                            // The log contents are fetched through a second download from the URI
                            // the server returns. The stream is passed to the callback, which must
                            // close it.
                            urlList.Add(e.Result.props.Get<string>("URI"));
                            // Only one URI is in the list, so this callback handles that single
                            // log file.
                            DownloadFiles(
                                urlList,
                                null,
                                (result, file, stream) =>
                                {
                                    if (result == ServiceResult.OK)
                                    {
                                        // The props from the first call are passed along with the
                                        // stream, so the caller sees both the metadata and the
                                        // content.
                                        callback(result, e.Result.props, stream);
                                    }
                                    else
                                    {
                                        callback(ServiceResult.Error, new PropDict(), null);
                                    }
                                }
                            );
                        }
                        else
                        {
                            // The server's non-OK status is kept, but its props are replaced by an
                            // empty dictionary.
                            callback(e.Result.result, new PropDict(), null);
                        }
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Forwards to the lambda that GetMsgLog passed as UserState.
        /// </summary>
        private void ServiceProxy_getMsgLogCompleted(object sender, getMsgLogCompletedEventArgs e)
        {
            (e.UserState as Action<getMsgLogCompletedEventArgs>)(e);
        }

        #endregion Logging


        #region FilesManager

        /// <summary>
        /// Sends the list of files in ary to be removed, using the shared single-retry pattern. On
        /// success the server's result and props are returned as they are.
        /// </summary>
        public override void RemoveFiles(PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            var key = string.Format("FileService_removeFiles_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.removeFilesAsync(new removeFiles { ary = ary }, new Action<removeFilesCompletedEventArgs>(e =>
                {
                    bool needRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out needRetry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // An empty dictionary, never null, is returned on failure, so callers
                            // can read it without a null check.
                            callback(ServiceResult.Error, new PropDict());
                        }
                    }
                    else
                    {
                        callback(e.Result.result, e.Result.props);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Forwards to the lambda that RemoveFiles passed as UserState.
        /// </summary>
        private void ServiceProxy_removeFilesCompleted(object sender, removeFilesCompletedEventArgs e)
        {
            (e.UserState as Action<removeFilesCompletedEventArgs>)(e);
        }

        #endregion FilesManager


        #region GetFiles

        /// <summary>
        /// Sends an export request described by props, with the same retry and result handling as
        /// RemoveFiles.
        /// </summary>
        public override void ExportFiles(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var key = string.Format("FileService_exportFiles_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.exportFilesAsync(new exportFiles { props = props }, new Action<exportFilesCompletedEventArgs>(e =>
                {
                    bool needRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out needRetry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // As in RemoveFiles, an empty dictionary rather than null accompanies
                            // the Error result.
                            callback(ServiceResult.Error, new PropDict());
                        }
                    }
                    else
                    {
                        callback(e.Result.result, e.Result.props);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Forwards to the lambda that ExportFiles passed as UserState.
        /// </summary>
        private void ServiceProxy_exportFilesCompleted(object sender, exportFilesCompletedEventArgs e)
        {
            (e.UserState as Action<exportFilesCompletedEventArgs>)(e);
        }

        #endregion GetFiles
    }
}
