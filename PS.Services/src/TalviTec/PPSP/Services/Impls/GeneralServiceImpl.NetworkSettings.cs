using System;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class GeneralServiceImpl : ServiceBase, IGeneralService
    {
        #region 4.4.1   Get IOT Address Information
        /// <summary>
        /// Get IOT Address Information
        /// Description:  This method is used to get IOT address information from the peripheral.
        ///               The SOAP response message is based on message "getInfo" in "Network Settings Service" specification.
        /// </summary>
        /// <param name="iotIdCollection">IOT ID (set zero)</param>
        /// <param name="callback">Get result( {static} ServiceResult) and PropArray</param>
        public void GetPrinterAddressInfo(ObservableCollection<int> iotIdCollection, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetPrinterAddressInfo");
            var iotArray = new PropArray();
            // One PropDict is built for each id, in collection order, and duplicates are kept. An
            // empty collection sends an empty PropArray and does not skip the call.
            foreach (int iotId in iotIdCollection)
            {
                var props = new PropDict();
                props.Add("IotId", iotId);
                iotArray.Add(props);
            }

            // iotArray is captured by the lambda, so a retry resends the same instance. Any
            // changes made to it in the meantime are sent as well.
            string key = String.Format("GeneralService_getPrinterAddressInfo_{0}", RetryableServiceProxy.cmdId);

            // The key is built once, before the call starts, so the first attempt, the stop call
            // and the retry all use the same entry. Reading cmdId again inside the callback could
            // produce a different key and leave the first entry registered.
            RetryableServiceProxy.start(key,
                () => ServiceProxy.getPrinterAddressInfoAsync(iotArray, new Action<getPrinterAddressInfoCompletedEventArgs>(e =>
                {
                    bool firstTimeFaild;
                    Action retryAction;
                    // stop is called before the error check, so the entry is cleared on success as
                    // well as on failure. It also returns whether this was the first failure and
                    // the action to run again.
                    RetryableServiceProxy.stop(key, out firstTimeFaild, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (firstTimeFaild)
                        {
                            Logger.Info("{0} retry(only once)", key);

                            // The retry reuses the same key and the same captured action. It is
                            // registered with false, where the first call used true. Only the
                            // firstTimeFaild branch retries, so a second failure falls through to
                            // the error callback and there is at most one retry.
                            RetryableServiceProxy.start(key, retryAction, false);
                            // This return is required. Without it, the caller would get an error
                            // callback now and a second callback when the retry completes.
                            return;
                        }
                        // After the failed retry the data argument is null. Callers must check the
                        // ServiceResult before they use the PropArray.
                        callback.Invoke(ServiceResult.Error, null);
                        return;
                    }
                    // On success the service's own status is passed through. That status can still
                    // report a failure even though no transport error occurred.
                    callback.Invoke(e.status, e.Result);
                })), true);
        }

        private void ServiceProxy_getPrinterAddressInfoCompleted(object sender, getPrinterAddressInfoCompletedEventArgs e)
        {
            // UserState must be the Action<getPrinterAddressInfoCompletedEventArgs> passed to
            // getPrinterAddressInfoAsync. With any other value, "as" yields null and Invoke throws
            // a NullReferenceException.
            var callback = e.UserState as Action<getPrinterAddressInfoCompletedEventArgs>;
            callback.Invoke(e);
        }
        #endregion 4.4.1

        #region 4.4.2   Set IOT Address Information
        /// <summary>
        /// Set IOT address Information
        /// Description:  This method is used to set IOT Address information to the peripheral.
        ///               The SOAP respose message is based on message "setInfo" in "Network Settings Service" specification.
        /// </summary>
        /// <param name="pArray">pArray with IOT setting property( see Table 10 PPSP IOT XML schema and pArray)</param>
        /// <param name="callback">Get result( {status} ServiceResult)</param>
        public void SetPrinterAddressInfo(PropArray pArray, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetPrinterAddressInfo");
            // Same pattern as GetPrinterAddressInfo: one key per call, and that key is shared by
            // the first attempt and the single retry.
            string key = String.Format("GeneralService_setPrinterAddressInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key,
                () => ServiceProxy.setPrinterAddressInfoAsync(pArray, new Action<setPrinterAddressInfoCompletedEventArgs>(e =>
                {
                    bool firstTimeFaild;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out firstTimeFaild, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (firstTimeFaild)
                        {
                            Logger.Info("{0} retry(only once)", key);

                            // The retry resends the same pArray instance that the caller passed
                            // in.
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        // The error is reported only after the retry has also failed, or when stop
                        // reports that this was not the first failure.
                        callback.Invoke(ServiceResult.Error);
                        return;
                    }
                    // e.Result is passed through as the status and may itself be an error value.
                    callback.Invoke(e.Result);
                })), true);
        }

        private void ServiceProxy_setPrinterAddressInfoCompleted(object sender, setPrinterAddressInfoCompletedEventArgs e)
        {
            // UserState must be the matching completion Action, or Invoke throws on a null
            // reference.
            var callback = e.UserState as Action<setPrinterAddressInfoCompletedEventArgs>;
            callback.Invoke(e);
        }
        #endregion 4.4.2


        #region 4.4.3   Get machine manager setting information
        /// <summary>
        /// Get machine manager setting Information
        /// Description:  This method is used to get machine manager setting information from printService.
        ///               The SOAP response message is based on message "getService" in "machine manager Settings Service" specification.
        /// </summary>
        /// <param name="callback">Get result( {static} ServiceResult)</param>
        public void GetDfeSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetDfeSettingsInfo");
            // No request data is sent, so a retry repeats exactly the same request.
            string key = String.Format("GeneralService_getDfeSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key,
                () => ServiceProxy.getDfeSettingsInfoAsync(new Action<getDfeSettingsInfoCompletedEventArgs>(e =>
                {
                    bool firstTimeFaild;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out firstTimeFaild, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (firstTimeFaild)
                        {
                            Logger.Info("{0} retry(only once)", key);

                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        // After the retry fails, the PropDict argument is null.
                        callback.Invoke(ServiceResult.Error, null);
                        return;
                    }
                    callback.Invoke(e.status, e.Result);
                })), true);
        }

        private void ServiceProxy_getDfeSettingsInfoCompleted(object sender, getDfeSettingsInfoCompletedEventArgs e)
        {
            // UserState must be the Action given to getDfeSettingsInfoAsync.
            var callback = e.UserState as Action<getDfeSettingsInfoCompletedEventArgs>;
            callback.Invoke(e);

        }
        #endregion
        #region 4.4.4   Set IOT Common Information
        /// <summary>
        /// Set IOT common Information
        /// Description:  This method is used to set IOT common information to print service.
        ///               The SOAP response message is based on message "putService" in "IOT Common Setting Service" specification.
        /// </summary>
        /// <param name="props">PPSP IOT common setting property( {IN}  see Table 12 PPSP IOT Common Setting XML Schema)
        ///                     If LongFlag is "0", it means "read compatible".
        ///                     If LongFlag is "1", it means "change compatible".
        /// </param>
        /// <param name="callback">Get result( {status} ServiceResult)</param>
        public void SetDfeSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetDfeSettingsInfo");

            // The caller's props are captured, not copied, so a retry sends their state at the
            // time of the retry.
            string key = String.Format("GeneralService_setDfeSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key,
                () => ServiceProxy.setDfeSettingsInfoAsync(props, new Action<setDfeSettingsInfoCompletedEventArgs>(e =>
                {
                    bool firstTimeFaild;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out firstTimeFaild, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (firstTimeFaild)
                        {
                            Logger.Info("{0} retry(only once)", key);

                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        // Reached only when no further retry is started for this key.
                        callback.Invoke(ServiceResult.Error);
                        return;
                    }
                    callback.Invoke(e.Result);
                })), true);
        }

        private void ServiceProxy_setDfeSettingsInfoCompleted(object sender, setDfeSettingsInfoCompletedEventArgs e)
        {
            // UserState must be the Action given to setDfeSettingsInfoAsync.
            var callback = e.UserState as Action<setDfeSettingsInfoCompletedEventArgs>;
            callback.Invoke(e);
        }
        #endregion 4.4.4

        #region 4.4.7   Get IOT Network Settings Information
        /// <summary>
        /// Get IOT Network Settings Information
        /// Description:  This method is used to get IOT Network settings information.
        ///               The SOAP response message is based on message "getInfo" in "Network Settings Service" specification.
        /// </summary>
        /// <param name="callback">Get result( { static} ServiceResult)</param>
        public void GetDfeNetworkSettingsInfo(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetDfeNetworkSettingsInfo");
            string key = String.Format("GeneralService_getDfeNetworkSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key,
                () => ServiceProxy.getDfeNetworkSettingsInfoAsync(new Action<getDfeNetworkSettingsInfoCompletedEventArgs>(e =>
                {
                    bool firstTimeFaild;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out firstTimeFaild, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (firstTimeFaild)
                        {
                            Logger.Info("{0} retry(only once)", key);

                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        // After the retry fails, the PropArray argument is null.
                        callback.Invoke(ServiceResult.Error, null);
                        return;
                    }
                    callback.Invoke(e.status, e.Result);
                })), true);
        }

        private void ServiceProxy_getDfeNetworkSettingsInfoCompleted(object sender, getDfeNetworkSettingsInfoCompletedEventArgs e)
        {
            // UserState must be the Action given to getDfeNetworkSettingsInfoAsync.
            var callback = e.UserState as Action<getDfeNetworkSettingsInfoCompletedEventArgs>;
            callback.Invoke(e);
        }
        #endregion 4.4.7

        #region 4.4.8   Set IOT Network Settings Information
        /// <summary>
        /// Set IOT Network Settings Information
        /// Description:  This method is used to set IOT Network Settings Information.
        ///               The SOAP response message is based on message "setInfo" in "Network Settings Service" specification.
        /// </summary>
        /// <param name="pArray">pArray with IOT Network Settings Information(see Table 14  PPSP Network Settings XML Schema and pArray)</param>
        /// <param name="callback">Get result( {status} ServiceResult)</param>
        public void SetDfeNetworkSettingsInfo(PropArray pArray, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetDfeNetworkSettingsInfo");
            string key = String.Format("GeneralService_setDfeNetworkSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key,
                () => ServiceProxy.setDfeNetworkSettingsInfoAsync(pArray, new Action<setDfeNetworkSettingsInfoCompletedEventArgs>(e =>
                {
                    bool firstTimeFaild;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out firstTimeFaild, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (firstTimeFaild)
                        {
                            Logger.Info("{0} retry(only once)", key);

                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        callback.Invoke(ServiceResult.Error);
                        return;
                    }
                    callback.Invoke(e.Result);
                })), true);
        }

        private void ServiceProxy_setDfeNetworkSettingsInfoCompleted(object sender, setDfeNetworkSettingsInfoCompletedEventArgs e)
        {
            // UserState must be the Action given to setDfeNetworkSettingsInfoAsync.
            var callback = e.UserState as Action<setDfeNetworkSettingsInfoCompletedEventArgs>;
            callback.Invoke(e);
        }
        #endregion 4.4.8

        #region 4.4.9   Get Server Communication Settings Information
        /// <summary>
        /// Get Server Communication Settings information
        /// Description:  This method is used to get Server Communication Settings information.
        ///               The SOAP response message is based on message "getInfo" in "Server Communication Service" specification.
        /// </summary>
        /// <param name="callback">Get Result{AC_Mode, AC_Serial, status, pArray's props}</param>
        public void GetServerCommunicationSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("calling GetServerCommunicationSettingsInfo");

            string key = String.Format("GeneralService_getServerCommunicationSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key,
                () => ServiceProxy.getServerCommunicationSettingsInfoAsync(new Action<getServerCommunicationSettingsInfoCompletedEventArgs>(e =>
                {
                    bool firstTimeFaild;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out firstTimeFaild, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (firstTimeFaild)
                        {
                            Logger.Info("{0} retry(only once)", key);

                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        // After the retry fails, both the PropDict and the PropArray are null.
                        callback.Invoke(ServiceResult.Error, null, null);
                        return;
                    }
                    // The argument order is status, Result props, then pArray. This differs from
                    // the order of the event-args members.
                    callback.Invoke(e.status, e.Result, e.pArray);
                })), true);
        }

        private void ServiceProxy_getServerCommunicationSettingsInfoCompleted(object sender, getServerCommunicationSettingsInfoCompletedEventArgs e)
        {
            // UserState must be the Action given to getServerCommunicationSettingsInfoAsync.
            var callback = e.UserState as Action<getServerCommunicationSettingsInfoCompletedEventArgs>;
            callback.Invoke(e);
        }

        #endregion 4.4.9

        #region 4.4.10  Set Server Communication Settings Information
        /// <summary>
        /// Set Server Communication Settings information
        /// Description:  This method is used to set Server Communication Settings information.
        ///               The SOAP response message is based on message "setInfo" in "Server Communication Service" specification.
        /// </summary>
        /// <param name="props">PPSP Server Communication Settings XML Schema properties(see Table 16  PPSP Server Communication Settings XML Schema)
        ///                     If LongFlag is "0", it means "read compatible".
        ///                     If LongFlag is "1", it means "change compatible".
        /// </param>
        /// <param name="callback">Get result( {IN, status} ServiceResult)</param>
        public void SetServerCommunicationSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetServerCommunicationSettingsInfo");
            string key = String.Format("GeneralService_setServerCommunicationSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key,
                () => ServiceProxy.setServerCommunicationSettingsInfoAsync(props, array, new Action<setServerCommunicationSettingsInfoCompletedEventArgs>(e =>
                {
                    bool firstTimeFaild;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out firstTimeFaild, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (firstTimeFaild)
                        {
                            Logger.Info("{0} retry(only once)", key);

                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        callback.Invoke(ServiceResult.Error);
                        return;
                    }
                    callback.Invoke(e.Result);
                })), true);
        }

        void ServiceProxy_setServerCommunicationSettingsInfoCompleted(object sender, setServerCommunicationSettingsInfoCompletedEventArgs e)
        {
            // UserState must be the Action given to setServerCommunicationSettingsInfoAsync.
            var callback = e.UserState as Action<setServerCommunicationSettingsInfoCompletedEventArgs>;
            callback.Invoke(e);
        }

        #endregion 4.4.10
        #region 4.4.11  Get Default Information
        /// <summary>
        /// Get Default Information
        /// Description:  This method is used to get the information for initial server connect.
        ///               The SOAP response message is based on message "getDefault" in "Connect Method" specification.
        /// </summary>
        /// <param name="props">
        /// Necessary PremissionID.</param>
        /// <param name="callback">
        /// Out server property(see Table 17  PPSP Default XML Schema)</param>
        public void GetDefaultInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling GetDefaultInfo");
            string key = String.Format("GeneralService_GetDefaultInfo_{0}", RetryableServiceProxy.cmdId);

            // The callback takes the PropDict first and the status second, which is the reverse of
            // the Get*SettingsInfo methods.
            RetryableServiceProxy.start(key,
                () => ServiceProxy.getDefaultInfoAsync(props, new Action<getDefaultInfoCompletedEventArgs>(e =>
                {
                    bool firstTimeFaild;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out firstTimeFaild, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (firstTimeFaild)
                        {
                            Logger.Info("{0} retry(only once)", key);

                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        // After the retry fails, the props argument is null.
                        callback.Invoke(null, ServiceResult.Error);
                        return;
                    }
                    // e.status is passed through even when it reports a failure, so callers must
                    // check it before reading props.
                    callback.Invoke(e.props, e.status);
                })), true);
        }

        private void ServiceProxy_GetDefaultInfoCompleted(object sender, getDefaultInfoCompletedEventArgs e)
        {
            // UserState must be the Action given to getDefaultInfoAsync.
            var callback = e.UserState as Action<getDefaultInfoCompletedEventArgs>;
            callback.Invoke(e);
        }
        #endregion 4.4.11

        #region 4.4.12  Get User Information

        /// <summary>
        /// Get User Information
        /// </summary>
        public void GetUserInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling GetUserInfo");
            string key = String.Format("GeneralService_GetUserInfo_{0}", RetryableServiceProxy.cmdId);

            // The argument order is the same as GetDefaultInfo: props first, status second.
            RetryableServiceProxy.start(key,
                () => ServiceProxy.getUserInfoAsync(props, new Action<getUserInfoCompletedEventArgs>(e =>
                {
                    bool firstTimeFaild;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out firstTimeFaild, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (firstTimeFaild)
                        {
                            Logger.Info("{0} retry(only once)", key);

                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        // After the retry fails, the props argument is null.
                        callback.Invoke(null, ServiceResult.Error);
                        return;
                    }
                    callback.Invoke(e.props, e.status);
                })), true);
        }

        private void ServiceProxy_GetUserInfoCompleted(object sender, getUserInfoCompletedEventArgs e)
        {
            // UserState must be the Action given to getUserInfoAsync.
            var callback = e.UserState as Action<getUserInfoCompletedEventArgs>;
            callback.Invoke(e);
        }
        #endregion 4.4.12

        #region 4.6.3   Set user auth info
        /// <summary>
        /// Set user authentication Information
        /// Description:  This method is used to set user authentication information.
        ///               The SOAP response message is based on message "setUserInfo" in "User Managiment Service" specification.
        /// </summary>
        public void SetUserInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling SetUserInfo");

            // The request is sent only when LogonUser is present and is not null or empty.
            // Otherwise the service is never called and no retry key is registered.
            if (!props.Contains("LogonUser") || String.IsNullOrEmpty(props.Get<string>("LogonUser")))
            {
                Logger.Error("LogonUserName is Null!!");
                // This early failure passes an empty PropDict, not null. The transport-error path
                // below passes null, so callers must handle both.
                callback.Invoke(new PropDict(), ServiceResult.Error);
                return;
            }

            // The key is built only after validation, so a rejected request registers nothing.
            string key = String.Format("GeneralService_setUserInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key,
                () => ServiceProxy.setUserInfoAsync(props, new Action<setUserInfoCompletedEventArgs>(e =>
                {
                    bool firstTimeFaild;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out firstTimeFaild, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (firstTimeFaild)
                        {
                            Logger.Info("{0} retry(only once)", key);

                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        // After the retry fails, the props argument is null, unlike the validation
                        // failure above.
                        callback.Invoke(null, ServiceResult.Error);
                        return;
                    }
                    callback.Invoke(e.props, e.status);
                })), true);
        }

        private void ServiceProxy_setUserInfoCompleted(object sender, setUserInfoCompletedEventArgs e)
        {
            // UserState must be the Action given to setUserInfoAsync.
            var callback = e.UserState as Action<setUserInfoCompletedEventArgs>;
            callback.Invoke(e);
        }
        #endregion 4.6.3

        #region 4.4.5 Get JDF Network Settings Information
        /// <summary>
        /// Get JDF Network Settings Information
        /// </summary>
        /// <param name="callback">Get result( { static} ServiceResult)</param>
        public void GetJdfNetworkSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("calling GetJdfNetworkSettingsInfo");
            string key = String.Format("GeneralService_getJdfNetworkSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key,
                () => ServiceProxy.getJdfNetworkSettingsInfoAsync(new Action<getJdfNetworkSettingsInfoCompletedEventArgs>(e =>
                {
                    bool firstTimeFaild;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out firstTimeFaild, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (firstTimeFaild)
                        {
                            Logger.Info("{0} retry(only once)", key);

                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        // After the retry fails, both the PropDict and the PropArray are null.
                        callback.Invoke(ServiceResult.Error, null, null);
                        return;
                    }
                    // The argument order is status, Result, then pArray, the same as
                    // GetServerCommunicationSettingsInfo.
                    callback.Invoke(e.status, e.Result, e.pArray);
                })), true);
        }

        private void ServiceProxy_getJdfNetworkSettingsInfoCompleted(object sender, getJdfNetworkSettingsInfoCompletedEventArgs e)
        {
            // UserState must be the Action given to getJdfNetworkSettingsInfoAsync.
            var callback = e.UserState as Action<getJdfNetworkSettingsInfoCompletedEventArgs>;
            callback.Invoke(e);
        }
        #endregion 4.4.5

        #region 4.4.6 Set JDF Network Settings Information
        /// <summary>
        /// Set JDF Network Settings Information
        /// </summary>
        /// <param name="props">pArrayを作るプロパティ(TalviTec.PPSP.Services.Infos.JdfNetworkSettingsInfo.mapping[key])</param>
        /// <param name="callback">Get result( {status} ServiceResult)</param>
        public void SetJdfNetworkSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetJdfNetworkSettingsInfo");
            string key = String.Format("GeneralService_setJdfNetworkSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key,
                () => ServiceProxy.setJdfNetworkSettingsInfoAsync(props, array, new Action<setJdfNetworkSettingsInfoCompletedEventArgs>(e =>
                {
                    bool firstTimeFaild;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out firstTimeFaild, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (firstTimeFaild)
                        {
                            Logger.Info("{0} retry(only once)", key);

                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        callback.Invoke(ServiceResult.Error);
                        return;
                    }
                    callback.Invoke(e.Result);
                })), true);
        }

        private void ServiceProxy_setJdfNetworkSettingsInfoCompleted(object sender, setJdfNetworkSettingsInfoCompletedEventArgs e)
        {
            // UserState must be the Action given to setJdfNetworkSettingsInfoAsync.
            var callback = e.UserState as Action<setJdfNetworkSettingsInfoCompletedEventArgs>;
            callback.Invoke(e);
        }
        #endregion 4.4.6

        #region 4.4.13 Get FTP Settings Information
        /// <summary>
        /// Get FTP Settings Information
        /// Description:  This method is used to get FTP Settings Information.
        ///               The SOAP response message is based on message "getInfo" in "FTP Settings Service" specification.
        /// </summary>
        /// <param name="callback">Get result( {static} ServiceResult)</param>
        public void GetFtpSettingsInfo(Action<ServiceResult, PropDict, PropArray, PropArray> callback)
        {
            Logger.Debug("calling GetFtpSettingsInfo");
            string key = String.Format("GeneralService_getFtpSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key,
                () => ServiceProxy.getFtpSettingsInfoAsync(new Action<getFtpSettingsInfoCompletedEventArgs>(e =>
                {
                    bool firstTimeFaild;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out firstTimeFaild, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (firstTimeFaild)
                        {
                            Logger.Info("{0} retry(only once)", key);

                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        // After the retry fails, all three data arguments are null.
                        callback.Invoke(ServiceResult.Error, null, null, null);
                        return;
                    }
                    // The two arrays are passed as uArray, then cArray, and callers depend on that
                    // order.
                    callback.Invoke(e.status, e.Result, e.uArray, e.cArray);
                })), true);
        }

        private void ServiceProxy_getFtpSettingsInfoCompleted(object sender, getFtpSettingsInfoCompletedEventArgs e)
        {
            // UserState must be the Action given to getFtpSettingsInfoAsync.
            var callback = e.UserState as Action<getFtpSettingsInfoCompletedEventArgs>;
            callback.Invoke(e);
        }

        #endregion 4.4.13
        #region 4.4.14 Set FTP Settings Information
        /// <summary>
        /// Set FTP Settings Information
        /// Description: This method is used to set FTP Settings Information.
        ///               The SOAP response message is based on message "setInfo" in "FTP Settings Service" specification.
        /// </summary>
        /// <param name="props">props with FTP setting(see Table 25 PPSP FTP Settings XML Schema)</param>
        /// <param name="array1">array1 with FTP setting(see Table 26 PPSP FTP User XML Sub Schema)</param>
        /// <param name="array2">array2 with FTP setting(see Table 27 PPSP FTP Client XML Sub Schema)</param>
        /// <param name="callback">Get result( {status} ServiceResult)</param>
        public void SetFtpSettingsInfo(PropDict props, PropArray array1, PropArray array2, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetFtpSettingsInfo");
            string key = String.Format("GeneralService_setFtpSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key,
                () => ServiceProxy.setFtpSettingsInfoAsync(props, array1, array2, new Action<setFtpSettingsInfoCompletedEventArgs>(e =>
                {
                    bool firstTimeFaild;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out firstTimeFaild, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (firstTimeFaild)
                        {
                            Logger.Info("{0} retry(only once)", key);

                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        callback.Invoke(ServiceResult.Error);
                        return;
                    }

                    callback.Invoke(e.Result);
                })), true);
        }

        private void ServiceProxy_setFtpSettingsInfoCompleted(object sender, setFtpSettingsInfoCompletedEventArgs e)
        {
            // UserState must be the Action given to setFtpSettingsInfoAsync.
            var callback = e.UserState as Action<setFtpSettingsInfoCompletedEventArgs>;
            callback.Invoke(e);
        }
        #endregion 4.4.14
        #region 4.4.15 Get FTP Client Settings Information
        /// <summary>
        /// Get FTP Client Settings Information
        /// </summary>
        /// <param name="callback">Get result( {static} ServiceResult)</param>
        public void GetFtpClientSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("calling GetFtpClientSettingsInfo");
            string key = String.Format("GeneralService_getFtpClientSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key,
                () => ServiceProxy.getFtpClientSettingsInfoAsync(new Action<getFtpClientSettingsInfoCompletedEventArgs>(e =>
                {
                    bool firstTimeFaild;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out firstTimeFaild, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (firstTimeFaild)
                        {
                            Logger.Info("{0} retry(only once)", key);

                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        // After the retry fails, both the PropDict and the PropArray are null.
                        callback.Invoke(ServiceResult.Error, null, null);
                        return;
                    }
                    callback.Invoke(e.status, e.Result, e.pArray);
                })), true);
        }

        private void ServiceProxy_getFtpClientSettingsInfoCompleted(object sender, getFtpClientSettingsInfoCompletedEventArgs e)
        {
            // UserState must be the Action given to getFtpClientSettingsInfoAsync.
            var callback = e.UserState as Action<getFtpClientSettingsInfoCompletedEventArgs>;
            callback.Invoke(e);
        }
        #endregion 4.4.15
    }
}
