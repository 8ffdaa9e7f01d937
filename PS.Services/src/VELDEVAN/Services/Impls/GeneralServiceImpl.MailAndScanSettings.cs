/*
 * Wraps print-service operations for printer preferences, mail server, send-mail, receive-mail,
 * scan, ink-estimation and patlite settings in callback-style methods that can re-issue a call
 * that fails with a transport error. Each public method builds a key from the operation name and
 * RetryableServiceProxy.cmdId. It registers a starter lambda with RetryableServiceProxy.start, and
 * that lambda fills a request object and issues the matching ServiceProxy ...Async call with its
 * completion action as the user state. The private ...Completed handlers cast that user state back
 * to the action and run it. The action calls RetryableServiceProxy.stop first, then re-registers
 * the returned starter, reports ServiceResult.Error, or forwards the reply's fields.
 */
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.Services.Impls {
    public partial class GeneralServiceImpl : ServiceBase, IGeneralService {

        /// <summary>
        /// Routes a finished default-printer-preference call to the action carried in UserState.
        /// The as-cast gives null for any other UserState type, and invoking that null throws
        /// NullReferenceException.
        /// </summary>
        private void ServiceProxy_getDefaultPrinterPreferenceInfoCompleted(
            object sender, getDefaultPrinterPreferenceInfoCompletedEventArgs e) {
            Action<getDefaultPrinterPreferenceInfoCompletedEventArgs> a = e.UserState as Action<getDefaultPrinterPreferenceInfoCompletedEventArgs>;
            a(e);
        }

        /// <summary>
        /// Sends pArray to the service and reports the reply's result value through callback. The
        /// work sits inside the starter lambda so RetryableServiceProxy can hand it back for a
        /// re-run, and each run builds a fresh request from the captured pArray.
        /// </summary>
        public void SetPrinterPreferenceInfo(
                PropArray pArray
                , Action<ServiceResult> callback) {

            Logger.Debug("calling SetPrinterPreferenceInfo");
            // The key is formatted once per call from cmdId as read now. Because the closures
            // capture this string, stop and the retry use the same key even if cmdId changes
            // later.
            string key = $"GeneralService_setPrinterPreferenceInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () => {

                var req = new setPrinterPreferenceInfo();
                req.pArray = pArray;

                // The Action passed as the second argument becomes the user state of the generated
                // async call. ServiceProxy_setPrinterPreferenceInfoCompleted recovers it from
                // UserState and runs it when the reply or error arrives.
                ServiceProxy.setPrinterPreferenceInfoAsync(
                    req,
                    new Action<setPrinterPreferenceInfoCompletedEventArgs>((e) => {

                        bool retryable;
                        Action starter;
                        // stop runs before the outcome is checked, on success and on failure. This
                        // ends the registration under key before the callback runs or the same key
                        // is started again. It also reports whether a retry is allowed and returns
                        // the starter to re-run.
                        RetryableServiceProxy.stop(key, out retryable, out starter);

                        if (e.Error != null) {

                            Logger.Error(e.Error.ToString());

                            // エラー時にリトライ可能なら、元処理を時間を空けてリトライ処理する
                            if (retryable) {

                                Logger.Info("{0} retry(only once)", key);
                                // The re-issued attempt is registered under the same key with
                                // retry: false, and the log line labels it as the only retry.
                                RetryableServiceProxy.start(key, starter, retry: false);

                                // Returning here skips callback for this failed attempt, so the
                                // caller hears only from a later completion.
                                return;
                            }

                            // With no retry left the caller gets only ServiceResult.Error. The
                            // exception detail reaches the log and nothing else.
                            callback(ServiceResult.Error);

                        } else {
                            // Only transport errors are turned into ServiceResult.Error here. On
                            // success the server's result is passed through unchanged, so the
                            // caller must still inspect it.
                            callback(e.Result.result);
                        }
                    }));
            });
        }

        /// <summary>
        /// Dispatches the completed setPrinterPreferenceInfo call to the action that
        /// SetPrinterPreferenceInfo passed as user state.
        /// </summary>
        private void ServiceProxy_setPrinterPreferenceInfoCompleted(
            object sender, setPrinterPreferenceInfoCompletedEventArgs e) {
            Action<setPrinterPreferenceInfoCompletedEventArgs> a = e.UserState as Action<setPrinterPreferenceInfoCompletedEventArgs>;
            a(e);
        }

        /// <summary>
        /// Reads the mail server settings and passes the reply's status and props dictionary to
        /// callback. The request carries no fields, so a retry re-sends an identical empty request.
        /// </summary>
        public void GetMailServerInfo(
                Action<ServiceResult, PropDict> callback) {

            Logger.Debug("calling GetMailServerInfo");
            // The getMailServerInfo key follows the same pattern: the operation name plus cmdId at
            // the time of the call.
            string key = $"GeneralService_getMailServerInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () => {

                var req = new getMailServerInfo();
                ServiceProxy.getMailServerInfoAsync(
                    req,
                    new Action<getMailServerInfoCompletedEventArgs>((e) => {

                        bool retryable;
                        Action starter;
                        RetryableServiceProxy.stop(key, out retryable, out starter);

                        // An error here is a transport or call failure reported in the event args.
                        // A failure status inside a successful reply takes the else branch.
                        if (e.Error != null) {

                            Logger.Error(e.Error.ToString());

                            // エラー時にリトライ可能なら、元処理を時間を空けてリトライ処理する
                            if (retryable) {

                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, starter, retry: false);

                                return;
                            }

                            // On failure the dictionary argument is null, so callers must check
                            // the status before reading props.
                            callback(ServiceResult.Error, null);

                        } else {
                            // Get operations read the status field of the reply, while set
                            // operations read result.
                            callback(e.Result.status, e.Result.props);
                        }
                    }));
            });
        }

        /// <summary>
        /// Runs the getMailServerInfo completion action carried in UserState, so the outcome
        /// returns to the GetMailServerInfo closure that holds key and callback.
        /// </summary>
        private void ServiceProxy_getMailServerInfoCompleted(
            object sender, getMailServerInfoCompletedEventArgs e) {
            Action<getMailServerInfoCompletedEventArgs> a = e.UserState as Action<getMailServerInfoCompletedEventArgs>;
            a(e);
        }

        /// <summary>
        /// Writes mail server settings from props and reports the reply's result value. The props
        /// reference is captured, so a retry assigns the same reference to a new request.
        /// </summary>
        public void SetMailServerInfo(
                PropDict props
                , Action<ServiceResult> callback) {

            Logger.Debug("calling SetMailServerInfo");
            string key = $"GeneralService_setMailServerInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () => {

                var req = new setMailServerInfo();
                // Assigned inside the starter rather than before start, so every run, including a
                // retry, fills its own request object.
                req.props = props;

                ServiceProxy.setMailServerInfoAsync(
                    req,
                    new Action<setMailServerInfoCompletedEventArgs>((e) => {

                        bool retryable;
                        Action starter;
                        RetryableServiceProxy.stop(key, out retryable, out starter);

                        if (e.Error != null) {

                            Logger.Error(e.Error.ToString());

                            // エラー時にリトライ可能なら、元処理を時間を空けてリトライ処理する
                            if (retryable) {

                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, starter, retry: false);

                                return;
                            }
                            // A non-retryable failure ends with ServiceResult.Error and no further
                            // attempt.
                            callback(ServiceResult.Error);

                        } else {
                            callback(e.Result.result);
                        }
                    }));
            });
        }

        /// <summary>
        /// Dispatches setMailServerInfo completions to the action stored as user state by
        /// SetMailServerInfo.
        /// </summary>
        private void ServiceProxy_setMailServerInfoCompleted(
            object sender, setMailServerInfoCompletedEventArgs e) {
            Action<setMailServerInfoCompletedEventArgs> a = e.UserState as Action<setMailServerInfoCompletedEventArgs>;
            a(e);
        }

        /// <summary>
        /// Reads the current send-mail settings as a status plus props dictionary.
        /// GetDefaultSendMailInfo has the same callback shape, and SetSendMailInfo writes a
        /// dictionary back.
        /// </summary>
        public void GetSendMailInfo(
                Action<ServiceResult, PropDict> callback) {

            Logger.Debug("calling GetSendMailInfo");
            string key = $"GeneralService_getSendMailInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () => {

                var req = new getSendMailInfo();
                ServiceProxy.getSendMailInfoAsync(
                    req,
                    new Action<getSendMailInfoCompletedEventArgs>((e) => {

                        bool retryable;
                        Action starter;
                        RetryableServiceProxy.stop(key, out retryable, out starter);

                        // When retryable is false the flow falls through to the error callback
                        // below.
                        if (e.Error != null) {

                            Logger.Error(e.Error.ToString());

                            // エラー時にリトライ可能なら、元処理を時間を空けてリトライ処理する
                            if (retryable) {

                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, starter, retry: false);

                                return;
                            }

                            // Failure gives null props alongside ServiceResult.Error.
                            callback(ServiceResult.Error, null);

                        } else {
                            callback(e.Result.status, e.Result.props);
                        }
                    }));
            });
        }

        /// <summary>
        /// Hands the getSendMailInfo event args to the action from UserState.
        /// </summary>
        private void ServiceProxy_getSendMailInfoCompleted(
            object sender, getSendMailInfoCompletedEventArgs e) {
            Action<getSendMailInfoCompletedEventArgs> a = e.UserState as Action<getSendMailInfoCompletedEventArgs>;
            a(e);
        }

        /// <summary>
        /// Same flow as GetSendMailInfo but issues getDefaultSendMailInfo. The callback receives
        /// the reply's status and props, or ServiceResult.Error with null props.
        /// </summary>
        public void GetDefaultSendMailInfo(
                Action<ServiceResult, PropDict> callback) {

            Logger.Debug("calling GetDefaultSendMailInfo");
            // The distinct operation name in the key keeps this call's registration apart from a
            // concurrent GetSendMailInfo call.
            string key = $"GeneralService_getDefaultSendMailInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () => {

                var req = new getDefaultSendMailInfo();
                ServiceProxy.getDefaultSendMailInfoAsync(
                    req,
                    new Action<getDefaultSendMailInfoCompletedEventArgs>((e) => {

                        bool retryable;
                        Action starter;
                        RetryableServiceProxy.stop(key, out retryable, out starter);

                        if (e.Error != null) {

                            Logger.Error(e.Error.ToString());

                            // エラー時にリトライ可能なら、元処理を時間を空けてリトライ処理する
                            if (retryable) {

                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, starter, retry: false);

                                return;
                            }

                            callback(ServiceResult.Error, null);

                        } else {
                            callback(e.Result.status, e.Result.props);
                        }
                    }));
            });
        }

        /// <summary>
        /// Dispatches getDefaultSendMailInfo completions to the action stored as user state.
        /// </summary>
        private void ServiceProxy_getDefaultSendMailInfoCompleted(
            object sender, getDefaultSendMailInfoCompletedEventArgs e) {
            Action<getDefaultSendMailInfoCompletedEventArgs> a = e.UserState as Action<getDefaultSendMailInfoCompletedEventArgs>;
            a(e);
        }

        /// <summary>
        /// Writes send-mail settings from props and reports the reply's result value. On transport
        /// error the call is re-issued once if stop allows it, otherwise ServiceResult.Error is
        /// reported.
        /// </summary>
        public void SetSendMailInfo(
                PropDict props
                , Action<ServiceResult> callback) {

            Logger.Debug("calling SetSendMailInfo");
            string key = $"GeneralService_setSendMailInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () => {

                var req = new setSendMailInfo();
                // The captured props reference is copied into each request the starter builds.
                req.props = props;

                ServiceProxy.setSendMailInfoAsync(
                    req,
                    new Action<setSendMailInfoCompletedEventArgs>((e) => {

                        bool retryable;
                        Action starter;
                        RetryableServiceProxy.stop(key, out retryable, out starter);

                        if (e.Error != null) {

                            Logger.Error(e.Error.ToString());

                            // エラー時にリトライ可能なら、元処理を時間を空けてリトライ処理する
                            if (retryable) {

                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, starter, retry: false);

                                return;
                            }

                            callback(ServiceResult.Error);

                        } else {
                            callback(e.Result.result);
                        }
                    }));
            });
        }

        /// <summary>
        /// Runs the setSendMailInfo completion action recovered from UserState.
        /// </summary>
        private void ServiceProxy_setSendMailInfoCompleted(
            object sender, setSendMailInfoCompletedEventArgs e) {
            Action<setSendMailInfoCompletedEventArgs> a = e.UserState as Action<setSendMailInfoCompletedEventArgs>;
            a(e);
        }

        /// <summary>
        /// Reads the receive-mail settings. Unlike the other getters, the callback takes three
        /// values: status, a props dictionary and a PropArray.
        /// </summary>
        public void GetReceiveMailInfo(
                Action<ServiceResult, PropDict, PropArray> callback) {

            Logger.Debug("calling GetReceiveMailInfo");
            string key = $"GeneralService_getReceiveMailInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () => {

                var req = new getReceiveMailInfo();
                ServiceProxy.getReceiveMailInfoAsync(
                    req,
                    new Action<getReceiveMailInfoCompletedEventArgs>((e) => {

                        bool retryable;
                        Action starter;
                        RetryableServiceProxy.stop(key, out retryable, out starter);

                        if (e.Error != null) {

                            Logger.Error(e.Error.ToString());

                            // エラー時にリトライ可能なら、元処理を時間を空けてリトライ処理する
                            if (retryable) {

                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, starter, retry: false);

                                return;
                            }

                            // Both data arguments are null on failure, so a caller reading either
                            // one must check the status first.
                            callback(ServiceResult.Error, null, null);

                        } else {
                            // props and pArray come straight from the reply, the same pair of
                            // inputs SetReceiveMailInfo sends.
                            callback(e.Result.status, e.Result.props, e.Result.pArray);
                        }
                    }));
            });
        }

        /// <summary>
        /// Dispatches getReceiveMailInfo completions to the action from UserState.
        /// </summary>
        private void ServiceProxy_getReceiveMailInfoCompleted(
            object sender, getReceiveMailInfoCompletedEventArgs e) {
            Action<getReceiveMailInfoCompletedEventArgs> a = e.UserState as Action<getReceiveMailInfoCompletedEventArgs>;
            a(e);
        }

        /// <summary>
        /// Same three-value callback as GetReceiveMailInfo, filled from the
        /// getDefaultReceiveMailInfo reply. On error it gets ServiceResult.Error with two nulls.
        /// </summary>
        public void GetDefaultReceiveMailInfo(
            Action<ServiceResult, PropDict, PropArray> callback) {

            Logger.Debug("calling GetDefaultReceiveMailInfo");
            string key = $"GeneralService_getDefaultReceiveMailInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () => {

                var req = new getDefaultReceiveMailInfo();
                ServiceProxy.getDefaultReceiveMailInfoAsync(
                    req,
                    new Action<getDefaultReceiveMailInfoCompletedEventArgs>((e) => {

                        bool retryable;
                        Action starter;
                        RetryableServiceProxy.stop(key, out retryable, out starter);

                        if (e.Error != null) {

                            Logger.Error(e.Error.ToString());

                            // エラー時にリトライ可能なら、元処理を時間を空けてリトライ処理する
                            if (retryable) {

                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, starter, retry: false);

                                return;
                            }

                            callback(ServiceResult.Error, null, null);

                        } else {
                            callback(e.Result.status, e.Result.props, e.Result.pArray);
                        }
                    }));
            });
        }

        /// <summary>
        /// Runs the getDefaultReceiveMailInfo completion action carried in UserState.
        /// </summary>
        private void ServiceProxy_getDefaultReceiveMailInfoCompleted(
            object sender, getDefaultReceiveMailInfoCompletedEventArgs e) {
            Action<getDefaultReceiveMailInfoCompletedEventArgs> a = e.UserState as Action<getDefaultReceiveMailInfoCompletedEventArgs>;
            a(e);
        }

        /// <summary>
        /// Sends a dictionary and an array together in one setReceiveMailInfo request and reports
        /// the reply's result value.
        /// </summary>
        public void SetReceiveMailInfo(
                PropDict props
                , PropArray array
                , Action<ServiceResult> callback) {

            Logger.Debug("calling SetReceiveMailInfo");
            string key = $"GeneralService_setReceiveMailInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () => {

                var req = new setReceiveMailInfo();
                req.props = props;
                // The method parameter is named array but is stored in the request field pArray.
                req.pArray = array;
                ServiceProxy.setReceiveMailInfoAsync(
                    req,
                    new Action<setReceiveMailInfoCompletedEventArgs>((e) => {

                        bool retryable;
                        Action starter;
                        RetryableServiceProxy.stop(key, out retryable, out starter);

                        if (e.Error != null) {

                            Logger.Error(e.Error.ToString());

                            // エラー時にリトライ可能なら、元処理を時間を空けてリトライ処理する
                            if (retryable) {

                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, starter, retry: false);

                                return;
                            }

                            callback(ServiceResult.Error);

                        } else {
                            callback(e.Result.result);
                        }
                    }));
            });
        }

        /// <summary>
        /// Dispatches setReceiveMailInfo completions to the action stored as user state.
        /// </summary>
        private void ServiceProxy_setReceiveMailInfoCompleted(
            object sender, setReceiveMailInfoCompletedEventArgs e) {
            Action<setReceiveMailInfoCompletedEventArgs> a = e.UserState as Action<setReceiveMailInfoCompletedEventArgs>;
            a(e);
        }

        /// <summary>
        /// Reads scan settings as status plus props. The error path passes ServiceResult.Error and
        /// null, and the success path forwards the reply fields.
        /// </summary>
        public void GetScanSettingsInfo(
                Action<ServiceResult, PropDict> callback) {

            Logger.Debug("calling GetScanSettingsInfo");
            string key = $"GeneralService_getScanSettingsInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () => {

                var req = new getScanSettingsInfo();
                ServiceProxy.getScanSettingsInfoAsync(
                    req,
                    new Action<getScanSettingsInfoCompletedEventArgs>((e) => {

                        bool retryable;
                        Action starter;
                        RetryableServiceProxy.stop(key, out retryable, out starter);

                        if (e.Error != null) {

                            Logger.Error(e.Error.ToString());

                            // エラー時にリトライ可能なら、元処理を時間を空けてリトライ処理する
                            if (retryable) {

                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, starter, retry: false);

                                return;
                            }

                            callback(ServiceResult.Error, null);

                        } else {
                            callback(e.Result.status, e.Result.props);
                        }
                    }));
            });
        }

        /// <summary>
        /// Hands getScanSettingsInfo results to the action from UserState.
        /// </summary>
        private void ServiceProxy_getScanSettingsInfoCompleted(
            object sender, getScanSettingsInfoCompletedEventArgs e) {
            Action<getScanSettingsInfoCompletedEventArgs> a = e.UserState as Action<getScanSettingsInfoCompletedEventArgs>;
            a(e);
        }

        /// <summary>
        /// Reads via getDefaultScanSettingsInfo with the same status-plus-dictionary callback as
        /// GetScanSettingsInfo.
        /// </summary>
        public void GetDefaultScanSettingsInfo(
                Action<ServiceResult, PropDict> callback) {

            Logger.Debug("calling GetDefaultScanSettingsInfo");
            string key = $"GeneralService_getDefaultScanSettingsInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () => {

                var req = new getDefaultScanSettingsInfo();
                ServiceProxy.getDefaultScanSettingsInfoAsync(
                    req,
                    new Action<getDefaultScanSettingsInfoCompletedEventArgs>((e) => {

                        bool retryable;
                        Action starter;
                        RetryableServiceProxy.stop(key, out retryable, out starter);

                        if (e.Error != null) {

                            Logger.Error(e.Error.ToString());

                            // エラー時にリトライ可能なら、元処理を時間を空けてリトライ処理する
                            if (retryable) {

                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, starter, retry: false);

                                return;
                            }

                            callback(ServiceResult.Error, null);

                        } else {
                            callback(e.Result.status, e.Result.props);
                        }
                    }));
            });
        }

        /// <summary>
        /// Dispatches getDefaultScanSettingsInfo completions to the action from UserState.
        /// </summary>
        private void ServiceProxy_getDefaultScanSettingsInfoCompleted(
            object sender, getDefaultScanSettingsInfoCompletedEventArgs e) {
            Action<getDefaultScanSettingsInfoCompletedEventArgs> a = e.UserState as Action<getDefaultScanSettingsInfoCompletedEventArgs>;
            a(e);
        }

        /// <summary>
        /// Writes scan settings from props. The reply's result value is passed through, and a
        /// transport error gives ServiceResult.Error unless a retry is started.
        /// </summary>
        public void SetScanSettingsInfo(
                PropDict props
                , Action<ServiceResult> callback) {

            Logger.Debug("calling SetScanSettingsInfo");
            string key = $"GeneralService_setScanSettingsInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () => {

                var req = new setScanSettingsInfo();
                req.props = props;

                ServiceProxy.setScanSettingsInfoAsync(
                    req,
                    new Action<setScanSettingsInfoCompletedEventArgs>((e) => {

                        bool retryable;
                        Action starter;
                        RetryableServiceProxy.stop(key, out retryable, out starter);

                        if (e.Error != null) {

                            Logger.Error(e.Error.ToString());

                            // エラー時にリトライ可能なら、元処理を時間を空けてリトライ処理する
                            if (retryable) {

                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, starter, retry: false);

                                return;
                            }

                            callback(ServiceResult.Error);

                        } else {
                            callback(e.Result.result);
                        }
                    }));
            });
        }

        /// <summary>
        /// Runs the setScanSettingsInfo completion action recovered from UserState.
        /// </summary>
        private void ServiceProxy_setScanSettingsInfoCompleted(
            object sender, setScanSettingsInfoCompletedEventArgs e) {
            Action<setScanSettingsInfoCompletedEventArgs> a = e.UserState as Action<setScanSettingsInfoCompletedEventArgs>;
            a(e);
        }

        /// <summary>
        /// Reads ink-estimation settings as status plus props. It follows the same stop-then-branch
        /// completion as the other getters.
        /// </summary>
        public void GetInkEstimationSettingsInfo(
                Action<ServiceResult, PropDict> callback) {

            Logger.Debug("calling GetInkEstimationSettingsInfo");
            string key = $"GeneralService_getInkEstimationSettingsInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () => {

                var req = new getInkEstimationSettingsInfo();
                ServiceProxy.getInkEstimationSettingsInfoAsync(
                    req,
                    new Action<getInkEstimationSettingsInfoCompletedEventArgs>((e) => {

                        bool retryable;
                        Action starter;
                        RetryableServiceProxy.stop(key, out retryable, out starter);

                        if (e.Error != null) {

                            Logger.Error(e.Error.ToString());

                            // エラー時にリトライ可能なら、元処理を時間を空けてリトライ処理する
                            if (retryable) {

                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, starter, retry: false);

                                return;
                            }

                            // Null props accompany ServiceResult.Error on failure.
                            callback(ServiceResult.Error, null);

                        } else {
                            callback(e.Result.status, e.Result.props);
                        }
                    }));
            });
        }

        /// <summary>
        /// Dispatches getInkEstimationSettingsInfo completions to the action from UserState.
        /// </summary>
        private void ServiceProxy_getInkEstimationSettingsInfoCompleted(
            object sender, getInkEstimationSettingsInfoCompletedEventArgs e) {
            Action<getInkEstimationSettingsInfoCompletedEventArgs> a = e.UserState as Action<getInkEstimationSettingsInfoCompletedEventArgs>;
            a(e);
        }

        /// <summary>
        /// Reads via getDefaultInkEstimationSettingsInfo and reports status and props, or
        /// ServiceResult.Error with null props.
        /// </summary>
        public void GetDefaultInkEstimationSettingsInfo(
                Action<ServiceResult, PropDict> callback) {

            Logger.Debug("calling GetDefaultInkEstimationSettingsInfo");
            string key = $"GeneralService_getDefaultInkEstimationSettingsInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () => {

                var req = new getDefaultInkEstimationSettingsInfo();
                ServiceProxy.getDefaultInkEstimationSettingsInfoAsync(
                    req,
                    new Action<getDefaultInkEstimationSettingsInfoCompletedEventArgs>((e) => {

                        bool retryable;
                        Action starter;
                        RetryableServiceProxy.stop(key, out retryable, out starter);

                        if (e.Error != null) {

                            Logger.Error(e.Error.ToString());

                            // エラー時にリトライ可能なら、元処理を時間を空けてリトライ処理する
                            if (retryable) {

                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, starter, retry: false);

                                return;
                            }

                            callback(ServiceResult.Error, null);

                        } else {
                            callback(e.Result.status, e.Result.props);
                        }
                    }));
            });
        }

        /// <summary>
        /// Hands getDefaultInkEstimationSettingsInfo results to the action from UserState.
        /// </summary>
        private void ServiceProxy_getDefaultInkEstimationSettingsInfoCompleted(
            object sender, getDefaultInkEstimationSettingsInfoCompletedEventArgs e) {
            Action<getDefaultInkEstimationSettingsInfoCompletedEventArgs> a = e.UserState as Action<getDefaultInkEstimationSettingsInfoCompletedEventArgs>;
            a(e);
        }

        /// <summary>
        /// Writes ink-estimation settings from props and reports the reply's result value, retrying
        /// once through RetryableServiceProxy when stop reports that it may.
        /// </summary>
        public void SetInkEstimationSettingsInfo(
                PropDict props
                , Action<ServiceResult> callback) {

            Logger.Debug("calling SetInkEstimationSettingsInfo");
            string key = $"GeneralService_setInkEstimationSettingsInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () => {

                var req = new setInkEstimationSettingsInfo();
                req.props = props;

                ServiceProxy.setInkEstimationSettingsInfoAsync(
                    req,
                    new Action<setInkEstimationSettingsInfoCompletedEventArgs>((e) => {

                        bool retryable;
                        Action starter;
                        RetryableServiceProxy.stop(key, out retryable, out starter);

                        if (e.Error != null) {

                            Logger.Error(e.Error.ToString());

                            // エラー時にリトライ可能なら、元処理を時間を空けてリトライ処理する
                            if (retryable) {

                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, starter, retry: false);

                                return;
                            }

                            callback(ServiceResult.Error);

                        } else {
                            callback(e.Result.result);
                        }
                    }));
            });
        }

        /// <summary>
        /// Dispatches setInkEstimationSettingsInfo completions to the action stored as user state.
        /// </summary>
        private void ServiceProxy_setInkEstimationSettingsInfoCompleted(
            object sender, setInkEstimationSettingsInfoCompletedEventArgs e) {
            Action<setInkEstimationSettingsInfoCompletedEventArgs> a = e.UserState as Action<setInkEstimationSettingsInfoCompletedEventArgs>;
            a(e);
        }

        /// <summary>
        /// Returns the list from a getPatliteList call. The callback order is reversed compared
        /// with the other getters: the PropArray comes first and the status second.
        /// </summary>
        public void GetPatliteList(
                Action<PropArray, ServiceResult> callback) {

            // The log text and key use the lower-case operation name, so they match the request
            // type rather than this method's name.
            Logger.Debug("calling getPatliteList");
            string key = $"GeneralService_getPatliteList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () => {

                var req = new getPatliteList();

                ServiceProxy.getPatliteListAsync(
                    req,
                    new Action<getPatliteListCompletedEventArgs>((e) => {

                        bool retryable;
                        Action starter;
                        RetryableServiceProxy.stop(key, out retryable, out starter);

                        if (e.Error != null) {

                            Logger.Error(e.Error.ToString());

                            // エラー時にリトライ可能なら、元処理を時間を空けてリトライ処理する
                            if (retryable) {

                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, starter, retry: false);

                                return;
                            }

                            // The null array comes before ServiceResult.Error, following the
                            // reversed argument order of this callback.
                            callback(null, ServiceResult.Error);

                        } else {
                            // The reply names its array field ary, not pArray as in the
                            // receive-mail replies.
                            callback(e.Result.ary, e.Result.status);
                        }
                    }));
            });
        }

        /// <summary>
        /// Runs the getPatliteList completion action carried in UserState.
        /// </summary>
        private void ServiceProxy_getPatliteListCompleted(
            object sender, getPatliteListCompletedEventArgs e) {
            Action<getPatliteListCompletedEventArgs> a = e.UserState as Action<getPatliteListCompletedEventArgs>;
            a(e);
        }

        /// <summary>
        /// Issues an addPatlite request with the given addr, port, enabled flag and iotId, and
        /// reports the reply's result value. The four arguments are captured, so a retry sends the
        /// same values.
        /// </summary>
        public void AddPatlite(
                string addr
                , UInt32 port
                , bool enabled
                , UInt32 iotId
                , Action<ServiceResult> callback) {

            Logger.Debug("calling addPatlite");
            string key = $"GeneralService_addPatlite_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () => {
                // A new request object is filled on every run of the starter, so the retried
                // attempt does not reuse the first attempt's request.
                var req = new addPatlite();
                req.addr = addr;
                req.port = port;
                req.enabled = enabled;
                req.iotId = iotId;
                ServiceProxy.addPatliteAsync(
                    req,
                    new Action<addPatliteCompletedEventArgs>((e) => {

                        bool retryable;
                        Action starter;
                        RetryableServiceProxy.stop(key, out retryable, out starter);

                        if (e.Error != null) {

                            Logger.Error(e.Error.ToString());

                            // エラー時にリトライ可能なら、元処理を時間を空けてリトライ処理する
                            if (retryable) {

                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, starter, retry: false);

                                return;
                            }

                            callback(ServiceResult.Error);

                        } else {
                            callback(e.Result.result);
                        }
                    }));
            });
        }

        /// <summary>
        /// Dispatches addPatlite completions to the action that AddPatlite passed as user state.
        /// </summary>
        private void ServiceProxy_addPatliteCompleted(
            object sender, addPatliteCompletedEventArgs e) {
            Action<addPatliteCompletedEventArgs> a = e.UserState as Action<addPatliteCompletedEventArgs>;
            a(e);
        }
    }
}
