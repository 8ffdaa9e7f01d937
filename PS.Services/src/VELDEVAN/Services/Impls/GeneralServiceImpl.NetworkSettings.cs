/*
 * Turns callback-style requests for network protocol settings (SNMP, IPP, Bonjour, IPDS,
 * AppleTalk) and for LCDS header entries into asynchronous calls on ServiceProxy, each run under
 * RetryableServiceProxy. Every public method builds a key from an operation name and
 * RetryableServiceProxy.cmdId. It then hands start a closure that fills a request object and calls
 * the matching Async method, passing a completion lambda as its user state, and that lambda calls
 * stop with the same key. The private Completed handlers take the lambda back out of UserState and
 * invoke it, so that lambda is the only path to the caller's callback. On error the lambda either
 * starts the work again with the action returned by stop, or reports ServiceResult.Error with null
 * data. On success it passes the service's status and data through unchanged.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Impls
{
    /// <summary>
    /// Implementation of <see cref="IGeneralService"/>
    /// </summary>
    public partial class GeneralServiceImpl : ServiceBase, IGeneralService
    {
        #region Network

        /// <summary>
        /// Invoke:getSnmpSettingsInfo
        /// </summary>
        /// <param name="callback"></param>
        public void GetSnmpSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("calling GetSnmpSettingsInfo");
            // The key is formatted once and captured by both closures, so start, stop and any
            // restart all use the same string. cmdId is read at this moment, so a cmdId of 7 gives
            // GeneralService_getSnmpSettingsInfo_7.
            string key = string.Format("GeneralService_getSnmpSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            // The third argument is true for this first start, while the restart in the error
            // branch passes false together with the action handed back by stop. The closure holds
            // the whole request, so running it again rebuilds the request and reissues the call.
            RetryableServiceProxy.start(key, () =>
            {
                // The lambda travels as the async call's user state rather than as a direct
                // callback. The matching Completed handler casts UserState back to exactly this
                // Action type and invokes it, so both places must name the same event-args type.
                ServiceProxy.getSnmpSettingsInfoAsync(new getSnmpSettingsInfo(), new Action<getSnmpSettingsInfoCompletedEventArgs>(e =>
                {
                    // stop runs before the error check, on success and failure alike, and reports
                    // through its out values whether to start again and which action to use.
                    RetryableServiceProxy.stop(key, out bool hadRetried, out Action startAgain);

                    if (e.Error != null)
                    {
                        // ToString includes the exception type, message and stack trace, and the
                        // error is logged even when a restart follows.
                        Logger.Error(e.Error.ToString());
                        // When stop reports true, the work is started again instead of reporting
                        // failure. In that case the caller's callback is not called from this
                        // branch at all.
                        if (hadRetried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, startAgain, false);
                        }
                        else
                        {
                            // A failure with no restart reports ServiceResult.Error and null for
                            // both data arguments, so callers must check the status before
                            // touching props or pArray.
                            callback(ServiceResult.Error, null, null);
                        }
                        // Returning here keeps e.Result from being read after an error.
                        return;
                    }
                    // Success here only means the call finished without an exception. The status
                    // handed on is whatever the service returned, so callers still have to inspect
                    // it.
                    callback(e.Result.status, e.Result.props, e.Result.pArray);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches a completion to the Action stored as UserState. If UserState is not an Action
        /// of this exact type, the as-cast yields null and the invocation throws a
        /// NullReferenceException.
        /// </summary>
        private void ServiceProxy_getSnmpSettingsInfoCompleted(object sender, getSnmpSettingsInfoCompletedEventArgs e) => (e.UserState as Action<getSnmpSettingsInfoCompletedEventArgs>)(e);

        /// <summary>
        /// Invoke:setSnmpSettingsInfo
        /// </summary>
        /// <param name="props"></param>
        /// <param name="array"></param>
        /// <param name="callback"></param>
        public void SetSnmpSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetSnmpSettingsInfo");
            // Same key scheme as the get operation, but with the setter's operation name, so get
            // and set calls never share a key.
            string key = string.Format("GeneralService_setSnmpSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            // props and array are captured by reference, so a restart sends the same objects
            // again, including any changes the caller made to them in the meantime.
            RetryableServiceProxy.start(key, () =>
            {
                // A fresh request object is built on every run of the closure, so a restart never
                // reuses a request that was already sent.
                var param = new setSnmpSettingsInfo();
                param.props = props;
                param.pArray = array;

                ServiceProxy.setSnmpSettingsInfoAsync(param, new Action<setSnmpSettingsInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out bool hadRetried, out Action startAgain);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (hadRetried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, startAgain, false);
                        }
                        else
                        {
                            // Set operations report only a ServiceResult, so the error path has no
                            // data arguments to null out.
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // Set responses carry their outcome in result, whereas get responses use
                    // status.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState dispatch as the other handlers, for the SNMP setter's event args.
        /// </summary>
        private void ServiceProxy_setSnmpSettingsInfoCompleted(object sender, setSnmpSettingsInfoCompletedEventArgs e) => (e.UserState as Action<setSnmpSettingsInfoCompletedEventArgs>)(e);

        /// <summary>
        /// Invoke:getIppSettingsInfo
        /// </summary>
        /// <param name="callback"></param>
        public void GetIppSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("calling GetIppSettingsInfo");
            // The key uses the IPP operation name, so an IPP call and an SNMP call started under
            // the same cmdId are tracked separately.
            string key = string.Format("GeneralService_getIppSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // The get request carries no fields, so a restart sends an identical empty
                // request.
                ServiceProxy.getIppSettingsInfoAsync(new getIppSettingsInfo(), new Action<getIppSettingsInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out bool hadRetried, out Action startAgain);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (hadRetried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, startAgain, false);
                        }
                        else
                        {
                            // Both data arguments are null on failure, matching the SNMP getter's
                            // contract.
                            callback(ServiceResult.Error, null, null);
                        }
                        return;
                    }
                    // props and pArray come straight from the response without copying or
                    // validation.
                    callback(e.Result.status, e.Result.props, e.Result.pArray);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState dispatch, for IPP get completions.
        /// </summary>
        private void ServiceProxy_getIppSettingsInfoCompleted(object sender, getIppSettingsInfoCompletedEventArgs e) => (e.UserState as Action<getIppSettingsInfoCompletedEventArgs>)(e);

        /// <summary>
        /// Invoke:setIppSettingsInfo
        /// </summary>
        /// <param name="props"></param>
        /// <param name="array"></param>
        /// <param name="callback"></param>
        public void SetIppSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetIppSettingsInfo");
            string key = string.Format("GeneralService_setIppSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var param = new setIppSettingsInfo();
                param.props = props;
                // The array goes into pArray exactly as given; a null array is passed through
                // unchecked.
                param.pArray = array;

                ServiceProxy.setIppSettingsInfoAsync(param, new Action<setIppSettingsInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out bool hadRetried, out Action startAgain);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (hadRetried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, startAgain, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The service's result value reaches the caller unchanged.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState dispatch, for IPP set completions.
        /// </summary>
        private void ServiceProxy_setIppSettingsInfoCompleted(object sender, setIppSettingsInfoCompletedEventArgs e) => (e.UserState as Action<setIppSettingsInfoCompletedEventArgs>)(e);

        /// <summary>
        /// Invoke:getBonjourSettingsInfo
        /// </summary>
        /// <param name="callback"></param>
        public void GetBonjourSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetBonjourSettingsInfo");
            string key = string.Format("GeneralService_getBonjourSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // The Bonjour response is read for status and a property dictionary only.
                ServiceProxy.getBonjourSettingsInfoAsync(new getBonjourSettingsInfo(), new Action<getBonjourSettingsInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out bool hadRetried, out Action startAgain);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (hadRetried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, startAgain, false);
                        }
                        else
                        {
                            // Bonjour get has a single data argument, so the error path supplies
                            // just one null.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.Result.status, e.Result.props);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState dispatch, for Bonjour get completions.
        /// </summary>
        private void ServiceProxy_getBonjourSettingsInfoCompleted(object sender, getBonjourSettingsInfoCompletedEventArgs e) => (e.UserState as Action<getBonjourSettingsInfoCompletedEventArgs>)(e);

        /// <summary>
        /// Invoke:setBonjourSettingsInfo
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void SetBonjourSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetBonjourSettingsInfo");
            string key = string.Format("GeneralService_setBonjourSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var param = new setBonjourSettingsInfo();
                // Only props is sent; this request has no array field to fill.
                param.props = props;

                ServiceProxy.setBonjourSettingsInfoAsync(param, new Action<setBonjourSettingsInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out bool hadRetried, out Action startAgain);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (hadRetried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, startAgain, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The Bonjour setter reports its outcome through result, like the other
                    // setters.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState dispatch, for Bonjour set completions.
        /// </summary>
        private void ServiceProxy_setBonjourSettingsInfoCompleted(object sender, setBonjourSettingsInfoCompletedEventArgs e) => (e.UserState as Action<setBonjourSettingsInfoCompletedEventArgs>)(e);

        /// <summary>
        /// Invoke:getIpdsSettingsInfo
        /// </summary>
        /// <param name="callback"></param>
        public void GetIpdsSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("calling GetIpdsSettingsInfo");
            string key = string.Format("GeneralService_getIpdsSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // IPDS get returns both a dictionary and an array, like SNMP and IPP.
                ServiceProxy.getIpdsSettingsInfoAsync(new getIpdsSettingsInfo(), new Action<getIpdsSettingsInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out bool hadRetried, out Action startAgain);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (hadRetried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, startAgain, false);
                        }
                        else
                        {
                            // On failure both the IPDS dictionary and the array arrive as null.
                            callback(ServiceResult.Error, null, null);
                        }
                        return;
                    }
                    callback(e.Result.status, e.Result.props, e.Result.pArray);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState dispatch, for IPDS get completions.
        /// </summary>
        private void ServiceProxy_getIpdsSettingsInfoCompleted(object sender, getIpdsSettingsInfoCompletedEventArgs e) => (e.UserState as Action<getIpdsSettingsInfoCompletedEventArgs>)(e);

        /// <summary>
        /// Invoke:setAllIpdsSettingsInfo
        /// </summary>
        /// <param name="props"></param>
        /// <param name="array"></param>
        /// <param name="callback"></param>
        public void SetAllIpdsSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetAllIpdsSettingsInfo");
            string key = string.Format("GeneralService_setAllIpdsSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // Sends the dictionary and the array together, unlike SetIpdsSettingsInfo, which
                // sends only an array.
                var param = new setAllIpdsSettingsInfo();
                param.props = props;
                // pArray holds the same reference the caller passed, not a copy.
                param.pArray = array;

                ServiceProxy.setAllIpdsSettingsInfoAsync(param, new Action<setAllIpdsSettingsInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out bool hadRetried, out Action startAgain);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (hadRetried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, startAgain, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState dispatch, for the IPDS set-all completions.
        /// </summary>
        private void ServiceProxy_setAllIpdsSettingsInfoCompleted(object sender, setAllIpdsSettingsInfoCompletedEventArgs e) => (e.UserState as Action<setAllIpdsSettingsInfoCompletedEventArgs>)(e);

        /// <summary>
        /// Invoke:setIpdsSettingsInfo
        /// </summary>
        /// <param name="array"></param>
        /// <param name="callback"></param>
        public void SetIpdsSettingsInfo(PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetIpdsSettingsInfo");
            string key = string.Format("GeneralService_setIpdsSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var param = new setIpdsSettingsInfo();
                // Only pArray is filled, so props stays at whatever the request type defaults to.
                param.pArray = array;

                ServiceProxy.setIpdsSettingsInfoAsync(param, new Action<setIpdsSettingsInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out bool hadRetried, out Action startAgain);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (hadRetried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, startAgain, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The service's verdict reaches the caller without any interpretation here.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState dispatch, for IPDS array-set completions.
        /// </summary>
        private void ServiceProxy_setIpdsSettingsInfoCompleted(object sender, setIpdsSettingsInfoCompletedEventArgs e) => (e.UserState as Action<setIpdsSettingsInfoCompletedEventArgs>)(e);

        /// <summary>
        /// Invoke:addIpdsSettingsInfo
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void AddIpdsSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling AddIpdsSettingsInfo");
            string key = string.Format("GeneralService_addIpdsSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var param = new addIpdsSettingsInfo();
                // Add sends one property dictionary; the add and edit requests differ only in
                // which proxy method receives them.
                param.props = props;

                ServiceProxy.addIpdsSettingsInfoAsync(param, new Action<addIpdsSettingsInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out bool hadRetried, out Action startAgain);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (hadRetried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, startAgain, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // A duplicate or invalid entry is not detected here; any rejection arrives
                    // only through the service's result.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState dispatch, for IPDS add completions.
        /// </summary>
        private void ServiceProxy_addIpdsSettingsInfoCompleted(object sender, addIpdsSettingsInfoCompletedEventArgs e) => (e.UserState as Action<addIpdsSettingsInfoCompletedEventArgs>)(e);

        /// <summary>
        /// Invoke:editIpdsSettingsInfo
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void EditIpdsSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling EditIpdsSettingsInfo");
            string key = string.Format("GeneralService_editIpdsSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var param = new editIpdsSettingsInfo();
                // Edit sends the whole dictionary for the entry, so the dictionary must identify
                // the entry being changed.
                param.props = props;

                ServiceProxy.editIpdsSettingsInfoAsync(param, new Action<editIpdsSettingsInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out bool hadRetried, out Action startAgain);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (hadRetried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, startAgain, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The edit outcome is forwarded unchanged, exactly like add.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState dispatch, for IPDS edit completions.
        /// </summary>
        private void ServiceProxy_editIpdsSettingsInfoCompleted(object sender, editIpdsSettingsInfoCompletedEventArgs e) => (e.UserState as Action<editIpdsSettingsInfoCompletedEventArgs>)(e);

        /// <summary>
        /// Invoke:deleteIpdsSettingsInfo
        /// </summary>
        /// <param name="name"></param>
        /// <param name="callback"></param>
        public void DeleteIpdsSettingsInfo(string name, Action<ServiceResult> callback)
        {
            Logger.Debug("calling DeleteIpdsSettingsInfo");
            string key = string.Format("GeneralService_deleteIpdsSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var param = new deleteIpdsSettingsInfo();
                // The entry is picked by name alone, and a null or empty name is passed through
                // unchecked.
                param.name = name;

                ServiceProxy.deleteIpdsSettingsInfoAsync(param, new Action<deleteIpdsSettingsInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out bool hadRetried, out Action startAgain);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (hadRetried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, startAgain, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // A name that matches no entry is reported only by the service's result value.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState dispatch, for IPDS delete completions.
        /// </summary>
        private void ServiceProxy_deleteIpdsSettingsInfoCompleted(object sender, deleteIpdsSettingsInfoCompletedEventArgs e) => (e.UserState as Action<deleteIpdsSettingsInfoCompletedEventArgs>)(e);

        /// <summary>
        /// Invoke:getAppleTalkSettingsInfo
        /// </summary>
        /// <param name="callback"></param>
        public void GetAppleTalkSettingsInfo(Action<ServiceResult, PropDict, PropArray, PropArray> callback)
        {
            Logger.Debug("calling GetAppleTalkSettingsInfo");
            string key = string.Format("GeneralService_getAppleTalkSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // The AppleTalk response carries a dictionary and two separate arrays.
                ServiceProxy.getAppleTalkSettingsInfoAsync(new getAppleTalkSettingsInfo(), new Action<getAppleTalkSettingsInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out bool hadRetried, out Action startAgain);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (hadRetried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, startAgain, false);
                        }
                        else
                        {
                            // Failure supplies three nulls: one for props and one for each of the
                            // two arrays.
                            callback(ServiceResult.Error, null, null, null);
                        }
                        return;
                    }
                    // folderArray and networkArray are passed in that order after props, so
                    // callers bind them by position.
                    callback(e.Result.status, e.Result.props, e.Result.folderArray, e.Result.networkArray);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState dispatch, for AppleTalk get completions.
        /// </summary>
        private void ServiceProxy_getAppleTalkSettingsInfoCompleted(object sender, getAppleTalkSettingsInfoCompletedEventArgs e) => (e.UserState as Action<getAppleTalkSettingsInfoCompletedEventArgs>)(e);

        /// <summary>
        /// Invoke:setAppleTalkSettingsInfo
        /// </summary>
        /// <param name="props"></param>
        /// <param name="fArray"></param>
        /// <param name="callback"></param>
        public void SetAppleTalkSettingsInfo(PropDict props, PropArray fArray, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetAppleTalkSettingsInfo");
            string key = string.Format("GeneralService_setAppleTalkSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var param = new setAppleTalkSettingsInfo();
                param.props = props;
                // The fArray argument is sent as the request's pArray, and no network array is
                // sent back to the service.
                param.pArray = fArray;

                ServiceProxy.setAppleTalkSettingsInfoAsync(param, new Action<setAppleTalkSettingsInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out bool hadRetried, out Action startAgain);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (hadRetried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, startAgain, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The AppleTalk setter reports through result, like the other setters.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState dispatch, for AppleTalk set completions.
        /// </summary>
        private void ServiceProxy_setAppleTalkSettingsInfoCompleted(object sender, setAppleTalkSettingsInfoCompletedEventArgs e) => (e.UserState as Action<setAppleTalkSettingsInfoCompletedEventArgs>)(e);

        #endregion

        #region LCDS

        /// <summary>
        /// Invoke:getLcdsHeaderList
        /// </summary>
        /// <param name="callback"></param>
        public void GetLcdsHeaderList(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetLcdsHeaderList");
            // Keys in this region use the SystemSetting_ prefix instead of GeneralService_, so
            // they are tracked apart from the network-setting keys.
            string key = string.Format("SystemSetting_getLcdsHeaderList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // The header-list request has no fields, so a restart repeats it exactly.
                ServiceProxy.getLcdsHeaderListAsync(new getLcdsHeaderList(), new Action<getLcdsHeaderListCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out bool hadRetried, out Action startAgain);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (hadRetried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, startAgain, false);
                        }
                        else
                        {
                            // On failure the list argument is null, so callers must check the
                            // status first.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // Here both the status and the entries come from different fields than in the
                    // network getters: result and List rather than status and props.
                    callback(e.Result.result, e.Result.List);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState dispatch, for header-list completions.
        /// </summary>
        private void ServiceProxy_getLcdsHeaderListCompleted(object sender, getLcdsHeaderListCompletedEventArgs e) => (e.UserState as Action<getLcdsHeaderListCompletedEventArgs>)(e);

        /// <summary>
        /// Invoke:addLcdsHeader
        /// </summary>
        /// <param name="setting"></param>
        /// <param name="callback"></param>
        public void AddLcdsHeader(PropDict setting, Action<ServiceResult> callback)
        {
            Logger.Debug("calling AddLcdsHeader");
            string key = string.Format("SystemSetting_addLcdsHeader_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var param = new addLcdsHeader();
                // The header entry is sent in the request's setting field.
                param.setting = setting;

                ServiceProxy.addLcdsHeaderAsync(param, new Action<addLcdsHeaderCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out bool hadRetried, out Action startAgain);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (hadRetried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, startAgain, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The add outcome is whatever result the service returns.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState dispatch, for header-add completions.
        /// </summary>
        private void ServiceProxy_addLcdsHeaderCompleted(object sender, addLcdsHeaderCompletedEventArgs e) => (e.UserState as Action<addLcdsHeaderCompletedEventArgs>)(e);

        /// <summary>
        /// Invoke:editLcdsHeader
        /// </summary>
        /// <param name="setting"></param>
        /// <param name="callback"></param>
        public void EditLcdsHeader(PropDict setting, Action<ServiceResult> callback)
        {
            Logger.Debug("calling EditLcdsHeader");
            string key = string.Format("SystemSetting_editLcdsHeader_{0}", RetryableServiceProxy.cmdId);

            // The method returns as soon as start has been called; the caller learns the outcome
            // only through the callback, after the service answers or the restart finishes.
            RetryableServiceProxy.start(key, () =>
            {
                var param = new editLcdsHeader();
                // The whole edited entry is sent as setting, in the same shape as for add.
                param.setting = setting;

                ServiceProxy.editLcdsHeaderAsync(param, new Action<editLcdsHeaderCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out bool hadRetried, out Action startAgain);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (hadRetried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // As everywhere in this file, the restart passes false where the first
                            // start passed true.
                            RetryableServiceProxy.start(key, startAgain, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The edit outcome is passed on unchanged, exactly like the add outcome.
                    callback(e.Result.result);
                }));
            }, true);
        }

        #endregion
    }
}
