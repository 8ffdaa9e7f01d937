/*
 * Exposes address-book and mailbox operations as callback methods over the ServiceProxy client:
 * address and group edits, address-book save and restore, sent and received mail lists, deletion,
 * release, receiving, properties and submitting mail as a job. Every public method follows one
 * pattern. It builds a key from RetryableServiceProxy.cmdId and hands RetryableServiceProxy.start
 * an action that fills a request object and calls the matching Async method, passing a completion
 * lambda as that call's state. The constructor's subscriptions route each Completed event to a
 * private handler, which takes the lambda back out of UserState and runs it. On a transport error
 * the lambda may restart once through start; otherwise the caller gets ServiceResult.Error, with
 * null or zero in the other arguments.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Services.Mocks;

namespace VELDEVAN.Services.Impls
{
    /// <summary>
    /// ServiceProxy, RetryableServiceProxy and Logger are used here without being declared, so they
    /// come from ServiceBase or the imported namespaces. Callers see results only through the
    /// callback each method takes, never through a return value.
    /// </summary>
    public class BoxServiceImpl : ServiceBase, IBoxService
    {
        /// <summary>
        /// Backing field for Mock below. It stays null until the property is first read.
        /// </summary>
        private BoxServiceMock _mock;
        /// <summary>
        /// Creates the mock on the first read and caches it in _mock, so later reads get the same
        /// instance. The ?? check is not synchronized, so two threads reading at the same time
        /// could each create one.
        /// </summary>
        private BoxServiceMock Mock => _mock ?? (_mock = new BoxServiceMock());

        /// <summary>
        /// The constructor has to run its subscriptions before any public method is called. The
        /// Async calls only reach their completion lambdas through the handlers attached here.
        /// </summary>
        public BoxServiceImpl()
        {
            #region 事件订阅

            // One subscription per operation. A new operation needs a line here as well as its own
            // handler, or its callback never runs. Constructing a second instance attaches that
            // instance's handlers too. Each handler only invokes the state object passed with its
            // own call, so results are not mixed up between instances.
            ServiceProxy.getAddressBookItemListCompleted += ServiceProxy_getAddressBookItemListCompleted;
            ServiceProxy.addMailAddressCompleted += ServiceProxy_addMailAddressCompleted;
            ServiceProxy.editMailAddressCompleted += ServiceProxy_editMailAddressCompleted;
            ServiceProxy.deleteMailAddressCompleted += ServiceProxy_deleteMailAddressCompleted;
            ServiceProxy.addMailGroupCompleted += ServiceProxy_addMailGroupCompleted;
            ServiceProxy.editMailGroupCompleted += ServiceProxy_editMailGroupCompleted;
            ServiceProxy.deleteMailGroupCompleted += ServiceProxy_deleteMailGroupCompleted;
            ServiceProxy.saveAddressBookCompleted += ServiceProxy_saveAddressBookCompleted;
            ServiceProxy.restoreAddressBookCompleted += ServiceProxy_restoreAddressBookCompleted;
            ServiceProxy.getSendMailListCompleted += ServiceProxy_getSendMailListCompleted;
            ServiceProxy.deleteSendMailCompleted += ServiceProxy_deleteSendMailCompleted;
            ServiceProxy.releaseSendMailCompleted += ServiceProxy_releaseSendMailCompleted;
            ServiceProxy.getReceiveMailListCompleted += ServiceProxy_getReceiveMailListCompleted;
            ServiceProxy.receiveMailCompleted += ServiceProxy_receiveMailCompleted;
            ServiceProxy.submitReceiveMailCompleted += ServiceProxy_submitReceiveMailCompleted;
            ServiceProxy.deleteReceiveMailCompleted += ServiceProxy_deleteReceiveMailCompleted;
            ServiceProxy.getReceiveMailPropsCompleted += ServiceProxy_getReceiveMailPropsCompleted;

            #endregion
        }

        /// <summary>
        /// Fetches the address list and the group list in one request. The callback gets (result,
        /// addressList, groupList) on success, or (ServiceResult.Error, null, null) once retrying
        /// is no longer allowed.
        /// </summary>
        public void GetAddressBookItemList(Action<ServiceResult, PropArray, PropArray> callback)
        {
            // cmdId is read once, when this method is called, and captured in key. The retry below
            // reuses the same string. For example, if cmdId is 7 the key is
            // "BoxService_getAddressBookItemList_7" for both the first attempt and the retry.
            var key = $"BoxService_getAddressBookItemList_{RetryableServiceProxy.cmdId}";
            // The action passed here is what start runs. Everything that must be redone on a
            // retry, including building the request, therefore lives inside it.
            RetryableServiceProxy.start(key, () =>
            {
                // The request is created inside the action, so each run sends a fresh object. This
                // request type has no fields set before sending.
                var param = new getAddressBookItemList();

                // The lambda is passed as the call's state object.
                // ServiceProxy_getAddressBookItemListCompleted recovers it from e.UserState and
                // invokes it, which is how the reply gets back to this closure and its captured
                // key and callback.
                ServiceProxy.getAddressBookItemListAsync(param, new Action<getAddressBookItemListCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action retryAct;
                    // stop runs on every completion, success or failure, before anything else.
                    // This closes the start made under this key before a retry reopens it. It also
                    // supplies canRetry and retryAct, which decide the branch below.
                    RetryableServiceProxy.stop(key, out canRetry, out retryAct);

                    // Only a transport-level error takes this branch. A reply that arrives
                    // carrying a failing result code goes straight to the callback below,
                    // unchanged.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        // When canRetry is true the caller's callback is not called yet. It runs
                        // only from the completion of the retried attempt.
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The false argument is what differs from the first start. The log
                            // text calls this a single retry, so the second failure is expected to
                            // come back with canRetry false and end in the else branch.
                            RetryableServiceProxy.start(key, retryAct, false);
                            return;
                        }
                        else
                        {
                            // Final failure. Both lists are null, so callers must check the result
                            // before using them.
                            callback(ServiceResult.Error, null, null);
                            return;
                        }
                    }

                    // e.Result is read only when Error is null. Its result code and both lists are
                    // forwarded exactly as the server sent them.
                    callback(e.Result.result, e.Result.addressList, e.Result.groupList);
                }));
            });
        }
        /// <summary>
        /// Unwraps the Action passed as state by GetAddressBookItemList and runs it with the event
        /// args. The `as` cast gives null if UserState holds anything else, so every
        /// getAddressBookItemListAsync call must pass this Action type.
        /// </summary>
        private void ServiceProxy_getAddressBookItemListCompleted(object sender, getAddressBookItemListCompletedEventArgs e) =>
            (e.UserState as Action<getAddressBookItemListCompletedEventArgs>)(e);

        /// <summary>
        /// Adds one address entry. Name, Address and Comment are copied into the request unchecked,
        /// so null or empty values reach the server as given. The callback gets only a
        /// ServiceResult, which is ServiceResult.Error after a final transport failure.
        /// </summary>
        public void AddMailAddress(String Name, String Address, String Comment, Action<ServiceResult> callback)
        {
            var key = $"BoxService_addMailAddress_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // The request is built from the captured arguments each time the action runs, so a
                // retry sends the same values again.
                var param = new addMailAddress();

                param.name = Name;
                param.address = Address;
                param.Comment = Comment;

                ServiceProxy.addMailAddressAsync(param, new Action<addMailAddressCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action retryAct;
                    RetryableServiceProxy.stop(key, out canRetry, out retryAct);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAct, false);
                            return;
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                            return;
                        }
                    }

                    // On success the server's result code is passed through. The caller tells
                    // success from a server-side rejection only by this value.
                    callback(e.Result.result);
                }));
            });
        }
        /// <summary>
        /// Same dispatch as the other handlers: runs the AddMailAddress lambda carried in
        /// UserState.
        /// </summary>
        private void ServiceProxy_addMailAddressCompleted(object sender, addMailAddressCompletedEventArgs e) =>
            (e.UserState as Action<addMailAddressCompletedEventArgs>)(e);

        /// <summary>
        /// Same shape as AddMailAddress, but sends an editMailAddress request. Name is sent as an
        /// ordinary field next to the new address and comment.
        /// </summary>
        public void EditMailAddress(String Name, String Address, String Comment, Action<ServiceResult> callback)
        {
            var key = $"BoxService_editMailAddress_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var param = new editMailAddress();

                param.name = Name;
                param.address = Address;
                param.Comment = Comment;

                ServiceProxy.editMailAddressAsync(param, new Action<editMailAddressCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action retryAct;
                    RetryableServiceProxy.stop(key, out canRetry, out retryAct);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAct, false);
                            return;
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                            return;
                        }
                    }

                    callback(e.Result.result);
                }));
            });
        }
        private void ServiceProxy_editMailAddressCompleted(object sender, editMailAddressCompletedEventArgs e) =>
            (e.UserState as Action<editMailAddressCompletedEventArgs>)(e);

        /// <summary>
        /// Adds a group whose members arrive as a PropArray. The array is assigned to the request's
        /// address field directly, not copied. Changing it before the request goes out, or before a
        /// retry builds the request again, changes what is sent.
        /// </summary>
        public void AddMailGroup(String Name, PropArray AddressList, String Comment, Action<ServiceResult> callback)
        {
            var key = $"BoxService_addMailGroup_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var param = new addMailGroup();

                param.name = Name;
                // The group's member list goes into the request field named address, the same name
                // the single-address requests use for one address.
                param.address = AddressList;
                param.Comment = Comment;

                ServiceProxy.addMailGroupAsync(param, new Action<addMailGroupCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action retryAct;
                    RetryableServiceProxy.stop(key, out canRetry, out retryAct);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAct, false);
                            return;
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                            return;
                        }
                    }

                    callback(e.Result.result);
                }));
            });
        }
        private void ServiceProxy_addMailGroupCompleted(object sender, addMailGroupCompletedEventArgs e) =>
            (e.UserState as Action<addMailGroupCompletedEventArgs>)(e);

        /// <summary>
        /// Same as AddMailGroup, but sends editMailGroup. Name, member list and comment are all
        /// sent together.
        /// </summary>
        public void EditMailGroup(String Name, PropArray AddressList, String Comment, Action<ServiceResult> callback)
        {
            var key = $"BoxService_editMailGroup_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var param = new editMailGroup();

                param.name = Name;
                param.address = AddressList;
                param.Comment = Comment;

                ServiceProxy.editMailGroupAsync(param, new Action<editMailGroupCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action retryAct;
                    RetryableServiceProxy.stop(key, out canRetry, out retryAct);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAct, false);
                            return;
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                            return;
                        }
                    }

                    callback(e.Result.result);
                }));
            });
        }
        private void ServiceProxy_editMailGroupCompleted(object sender, editMailGroupCompletedEventArgs e) =>
            (e.UserState as Action<editMailGroupCompletedEventArgs>)(e);

        /// <summary>
        /// Deletes an address entry chosen only by its name. No other field is set on the request.
        /// </summary>
        public void DeleteMailAddress(String Name, Action<ServiceResult> callback)
        {
            var key = $"BoxService_deleteMailAddress_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var param = new deleteMailAddress();

                param.name = Name;

                ServiceProxy.deleteMailAddressAsync(param, new Action<deleteMailAddressCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action retryAct;
                    RetryableServiceProxy.stop(key, out canRetry, out retryAct);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAct, false);
                            return;
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                            return;
                        }
                    }

                    callback(e.Result.result);
                }));
            });
        }
        private void ServiceProxy_deleteMailAddressCompleted(object sender, deleteMailAddressCompletedEventArgs e) =>
            (e.UserState as Action<deleteMailAddressCompletedEventArgs>)(e);

        /// <summary>
        /// Deletes a group chosen only by its name, with the same retry and error handling as
        /// DeleteMailAddress.
        /// </summary>
        public void DeleteMailGroup(String Name, Action<ServiceResult> callback)
        {
            var key = $"BoxService_deleteMailGroup_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var param = new deleteMailGroup();

                param.name = Name;

                ServiceProxy.deleteMailGroupAsync(param, new Action<deleteMailGroupCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action retryAct;
                    RetryableServiceProxy.stop(key, out canRetry, out retryAct);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAct, false);
                            return;
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                            return;
                        }
                    }

                    callback(e.Result.result);
                }));
            });
        }
        private void ServiceProxy_deleteMailGroupCompleted(object sender, deleteMailGroupCompletedEventArgs e) =>
            (e.UserState as Action<deleteMailGroupCompletedEventArgs>)(e);

        /// <summary>
        /// Saves the address book to filePath. The caller's requestID is sent with the request, and
        /// the callback only reports the ServiceResult.
        /// </summary>
        public void SaveAddressBook(int requestID, String filePath, Action<ServiceResult> callback)
        {
            var key = $"BoxService_saveAddressBook_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var param = new saveAddressBook();

                // requestID and filePath are forwarded unchanged. The result code does not include
                // the request id, so a caller tracking several saves has to match them through its
                // own callbacks.
                param.requestId = requestID;
                param.path = filePath;

                ServiceProxy.saveAddressBookAsync(param, new Action<saveAddressBookCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action retryAct;
                    RetryableServiceProxy.stop(key, out canRetry, out retryAct);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAct, false);
                            return;
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                            return;
                        }
                    }

                    callback(e.Result.result);
                }));
            });
        }
        private void ServiceProxy_saveAddressBookCompleted(object sender, saveAddressBookCompletedEventArgs e) =>
            (e.UserState as Action<saveAddressBookCompletedEventArgs>)(e);

        /// <summary>
        /// Restores the address book from filePath. isOverwrite is forwarded as given, so the
        /// restore decision it controls is made by the server.
        /// </summary>
        public void RestoreAddressBook(int requestID, String filePath, bool isOverwrite, Action<ServiceResult> callback)
        {
            var key = $"BoxService_restoreAddressBook_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var param = new restoreAddressBook();

                param.requestId = requestID;
                param.path = filePath;
                param.isOverwrite = isOverwrite;

                ServiceProxy.restoreAddressBookAsync(param, new Action<restoreAddressBookCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action retryAct;
                    RetryableServiceProxy.stop(key, out canRetry, out retryAct);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAct, false);
                            return;
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                            return;
                        }
                    }

                    callback(e.Result.result);
                }));
            });
        }
        private void ServiceProxy_restoreAddressBookCompleted(object sender, restoreAddressBookCompletedEventArgs e) =>
            (e.UserState as Action<restoreAddressBookCompletedEventArgs>)(e);

        /// <summary>
        /// Lists sent mail. On success the callback gets (result, mailList); after a final error it
        /// gets (ServiceResult.Error, null).
        /// </summary>
        public void GetSendMailList(Action<ServiceResult, PropArray> callback)
        {
            var key = $"BoxService_getSendMailList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var param = new getSendMailList();

                ServiceProxy.getSendMailListAsync(param, new Action<getSendMailListCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action retryAct;
                    RetryableServiceProxy.stop(key, out canRetry, out retryAct);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAct, false);
                            return;
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                            return;
                        }
                    }

                    callback(e.Result.result, e.Result.mailList);
                }));
            });
        }
        private void ServiceProxy_getSendMailListCompleted(object sender, getSendMailListCompletedEventArgs e) =>
            (e.UserState as Action<getSendMailListCompletedEventArgs>)(e);

        /// <summary>
        /// Deletes the sent-mail items whose ids are in idList. This callback puts the id first and
        /// the result second, which is the reverse order from the list methods.
        /// </summary>
        public void DeleteSendMail(PropArray idList, Action<uint, ServiceResult> callback)
        {
            var key = $"BoxService_deleteSendMail_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var param = new deleteSendMail();

                param.idList = idList;

                ServiceProxy.deleteSendMailAsync(param, new Action<deleteSendMailCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action retryAct;
                    RetryableServiceProxy.stop(key, out canRetry, out retryAct);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAct, false);
                            return;
                        }
                        else
                        {
                            // Final failure passes id 0 with ServiceResult.Error, so a zero id by
                            // itself doesn't mean failure. The result argument has to be checked.
                            callback(0, ServiceResult.Error);
                            return;
                        }
                    }

                    // On success the id is taken from the reply, not from idList, and is passed
                    // with the server's result code.
                    callback(e.Result.id, e.Result.result);
                }));
            });
        }
        private void ServiceProxy_deleteSendMailCompleted(object sender, deleteSendMailCompletedEventArgs e) =>
            (e.UserState as Action<deleteSendMailCompletedEventArgs>)(e);

        /// <summary>
        /// Releases the sent-mail items in idList. It uses the same (id, result) callback shape as
        /// DeleteSendMail, including id 0 after a final failure.
        /// </summary>
        public void ReleaseSendMail(PropArray idList, Action<uint, ServiceResult> callback)
        {
            var key = $"BoxService_releaseSendMail_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var param = new releaseSendMail();

                param.idList = idList;

                ServiceProxy.releaseSendMailAsync(param, new Action<releaseSendMailCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action retryAct;
                    RetryableServiceProxy.stop(key, out canRetry, out retryAct);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAct, false);
                            return;
                        }
                        else
                        {
                            callback(0, ServiceResult.Error);
                            return;
                        }
                    }

                    callback(e.Result.id, e.Result.result);
                }));
            });
        }
        private void ServiceProxy_releaseSendMailCompleted(object sender, releaseSendMailCompletedEventArgs e) =>
            (e.UserState as Action<releaseSendMailCompletedEventArgs>)(e);


        /// <summary>
        /// Lists received mail. On success the callback gets (result, mailList); after a final
        /// error it gets (ServiceResult.Error, null).
        /// </summary>
        public void GetReceiveMailList(Action<ServiceResult, PropArray> callback)
        {
            var key = $"BoxService_getReceiveMailList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // The request is created inline with no fields set. It is still inside the action
                // given to start, so a retry sends a new empty request.
                ServiceProxy.getReceiveMailListAsync(new getReceiveMailList(), new Action<getReceiveMailListCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action retryAct;
                    RetryableServiceProxy.stop(key, out canRetry, out retryAct);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAct, false);
                            return;
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                            return;
                        }
                    }

                    callback(e.Result.result, e.Result.mailList);
                }));
            });
        }
        private void ServiceProxy_getReceiveMailListCompleted(object sender, getReceiveMailListCompletedEventArgs e) =>
            (e.UserState as Action<getReceiveMailListCompletedEventArgs>)(e);

        /// <summary>
        /// Asks the server to receive mail. It sends an empty request and reports only the
        /// ServiceResult. Updated contents are read through GetReceiveMailList.
        /// </summary>
        public void ReceiveMail(Action<ServiceResult> callback)
        {
            var key = $"BoxService_receiveMail_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // A new empty receiveMail request is built on each run of the action, retry
                // included.
                ServiceProxy.receiveMailAsync(new receiveMail(), new Action<receiveMailCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action retryAct;
                    RetryableServiceProxy.stop(key, out canRetry, out retryAct);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAct, false);
                            return;
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                            return;
                        }
                    }

                    callback(e.Result.result);
                }));
            });
        }
        private void ServiceProxy_receiveMailCompleted(object sender, receiveMailCompletedEventArgs e) =>
            (e.UserState as Action<receiveMailCompletedEventArgs>)(e);

        /// <summary>
        /// Deletes the received-mail items in idList, with the (id, result) callback order and id 0
        /// after a final failure.
        /// </summary>
        public void DeleteReceiveMail(PropArray idList, Action<uint, ServiceResult> callback)
        {
            var key = $"BoxService_deleteReceiveMail_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var param = new deleteReceiveMail();

                param.idList = idList;

                ServiceProxy.deleteReceiveMailAsync(param, new Action<deleteReceiveMailCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action retryAct;
                    RetryableServiceProxy.stop(key, out canRetry, out retryAct);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAct, false);
                            return;
                        }
                        else
                        {
                            callback(0, ServiceResult.Error);
                            return;
                        }
                    }

                    callback(e.Result.id, e.Result.result);
                }));
            });
        }
        private void ServiceProxy_deleteReceiveMailCompleted(object sender, deleteReceiveMailCompletedEventArgs e) =>
            (e.UserState as Action<deleteReceiveMailCompletedEventArgs>)(e);

        /// <summary>
        /// Reads the properties of the single received mail with this id. On success the callback
        /// gets (result, props) as a PropDict, or (ServiceResult.Error, null) after a final
        /// failure.
        /// </summary>
        public void GetReceiveMailProps(uint id, Action<ServiceResult, PropDict> callback)
        {
            var key = $"BoxService_getReceiveMailProps_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var param = new getReceiveMailProps();

                // id is the only field set on this request.
                param.id = id;

                ServiceProxy.getReceiveMailPropsAsync(param, new Action<getReceiveMailPropsCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action retryAct;
                    RetryableServiceProxy.stop(key, out canRetry, out retryAct);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAct, false);
                            return;
                        }
                        else
                        {
                            // Final failure gives null props, so callers must test the result
                            // before reading the dictionary.
                            callback(ServiceResult.Error, null);
                            return;
                        }
                    }

                    callback(e.Result.result, e.Result.props);
                }));
            });
        }
        private void ServiceProxy_getReceiveMailPropsCompleted(object sender, getReceiveMailPropsCompletedEventArgs e) =>
            (e.UserState as Action<getReceiveMailPropsCompletedEventArgs>)(e);
        
        /// <summary>
        /// Submits received mail as a job through the submitReceiveMail operation. The key, request
        /// type, proxy call and handler all use that name rather than SubmitAsJob. The callback
        /// gets (id, result), with id 0 after a final failure.
        /// </summary>
        public void SubmitAsJob(PropArray idList, String vpName, bool isPrintContents, uint trayNo, Action<uint, ServiceResult> callback)
        {
            // The key is built from the operation name, submitReceiveMail, as with the other
            // methods. Log lines for this method therefore show "BoxService_submitReceiveMail_"
            // followed by the cmdId.
            var key = $"BoxService_submitReceiveMail_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var param = new submitReceiveMail();

                // The four arguments are copied as given. trayNo and isPrintContents are not
                // checked here, so any uint tray number reaches the server.
                param.idList = idList;
                param.vpName = vpName;
                param.isPrintContents = isPrintContents;
                param.trayNo = trayNo;

                ServiceProxy.submitReceiveMailAsync(param, new Action<submitReceiveMailCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action retryAct;
                    RetryableServiceProxy.stop(key, out canRetry, out retryAct);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAct, false);
                            return;
                        }
                        else
                        {
                            callback(0, ServiceResult.Error);
                            return;
                        }
                    }

                    callback(e.Result.id, e.Result.result);
                }));
            });
        }
        /// <summary>
        /// Runs the SubmitAsJob lambda carried in UserState. It is subscribed in the constructor
        /// like the others.
        /// </summary>
        private void ServiceProxy_submitReceiveMailCompleted(object sender, submitReceiveMailCompletedEventArgs e) =>
            (e.UserState as Action<submitReceiveMailCompletedEventArgs>)(e);
    }
}
