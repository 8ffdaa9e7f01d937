/*
 * Wraps asynchronous calls on a service proxy for address book entries and groups, the sent mail
 * box and the received mail box, and turns each completion into a plain callback. Every public
 * method builds an id from its operation name and RetryableServiceProxy.cmdId, wraps the proxy
 * call in an action, and hands both to RetryableServiceProxy.start. The proxy's completed event,
 * subscribed in the constructor, finds the completion lambda in the event's UserState and runs it.
 * That lambda calls RetryableServiceProxy.stop with the same id and restarts the action when the
 * error is reported as retryable. Otherwise it passes either an error result or the proxy's data
 * to the caller's callback.
 */
namespace TalviTec.PPSP.Services.Impls
{
	using System;
	using PrintService;
	using TalviTec.PPSP.Foundation;
	using TalviTec.PPSP.Services.Mocks;

	/// <summary>
	///  アドレス帳、送信メールボックス、受信メールボックスのメンテナンス操作を提供する
	/// </summary>
	/// <remarks>
	/// アドレス帳、送信メールボックス、受信メールボックスのメンテナンス操作を提供する
	/// </remarks>
	public class BoxServiceImpl : ServiceBase, IBoxService
	{
		/// <summary>
		/// アドレス帳の内容を返す
		/// </summary>
		public void GetAddressBookItemList(Action<ServiceResult, PropArray, PropArray> callback)
		{
			// The id is fixed when the method is called, so the start, the stop and any retry of
			// this request all use the same string. cmdId is read here, not when the proxy
			// answers.
			string serviceId = string.Format("BoxService_getAddressBookItemList_{0}", RetryableServiceProxy.cmdId);
			// The call is wrapped in an action rather than issued directly so that
			// RetryableServiceProxy can run it. The completion lambda is passed as the proxy's
			// user state, which is how ServiceProxy_getAddressBookItemListCompleted finds it
			// again.
			Action f = () => ServiceProxy.getAddressBookItemListAsync(new Action<getAddressBookItemListCompletedEventArgs>(e =>
				{
					bool retryable;
					Action cls;
					// stop runs on every completion, before the error check, so the request is
					// closed under its id whether it succeeded or failed. It also reports whether
					// a retry is allowed and returns the action to run again.
					RetryableServiceProxy.stop(serviceId, out retryable, out cls);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						// On a retryable error the caller's callback is not invoked now. It is
						// reached only through the completion of the restarted call.
						if (retryable)
						{
							Logger.Info("{0} retry(only once)", serviceId);
							// The restart reuses the action returned by stop under the same id,
							// and passes false where the first start passed true.
							RetryableServiceProxy.start(serviceId, cls, false);
							return;
						}
						// With no retry the caller still gets one callback, carrying
						// ServiceResult.Error and null for both lists, so callers must check the
						// result before using the lists.
						callback(ServiceResult.Error, null, null);
						return;
					}
					// On success the result and both lists come straight from the proxy's event
					// arguments, with no checks or copying here.
					callback(e.Result, e.addressList, e.groupList);
				}));
			// The first start passes true. The proxy call itself begins only when
			// RetryableServiceProxy runs f.
			RetryableServiceProxy.start(serviceId, f, true);
		}

		private Mocks.BoxServiceMock _mock;
		private TalviTec.PPSP.Services.Mocks.BoxServiceMock Mock { get { return this._mock ?? (this._mock = new TalviTec.PPSP.Services.Mocks.BoxServiceMock()); } }

		public BoxServiceImpl()
		{
			// Each proxy operation gets one completed handler here. Every public method below
			// depends on its matching handler being attached, because that handler is where its
			// completion lambda is run.
			ServiceProxy.getAddressBookItemListCompleted += new EventHandler<getAddressBookItemListCompletedEventArgs>(ServiceProxy_getAddressBookItemListCompleted);
			ServiceProxy.addMailAddressCompleted += new EventHandler<addMailAddressCompletedEventArgs>(ServiceProxy_addMailAddressCompleted);
			ServiceProxy.editMailAddressCompleted += new EventHandler<editMailAddressCompletedEventArgs>(ServiceProxy_editMailAddressCompleted);
			ServiceProxy.deleteMailAddressCompleted += new EventHandler<deleteMailAddressCompletedEventArgs>(ServiceProxy_deleteMailAddressCompleted);
			ServiceProxy.addMailGroupCompleted += new EventHandler<addMailGroupCompletedEventArgs>(ServiceProxy_addMailGroupCompleted);
			ServiceProxy.editMailGroupCompleted += new EventHandler<editMailGroupCompletedEventArgs>(ServiceProxy_editMailGroupCompleted);
			ServiceProxy.deleteMailGroupCompleted += new EventHandler<deleteMailGroupCompletedEventArgs>(ServiceProxy_deleteMailGroupCompleted);
			ServiceProxy.saveAddressBookCompleted += new EventHandler<saveAddressBookCompletedEventArgs>(ServiceProxy_saveAddressBookCompleted);
			ServiceProxy.restoreAddressBookCompleted += new EventHandler<restoreAddressBookCompletedEventArgs>(ServiceProxy_restoreAddressBookCompleted);
			ServiceProxy.getSendMailListCompleted += new EventHandler<getSendMailListCompletedEventArgs>(ServiceProxy_getSendMailListCompleted);
			ServiceProxy.deleteSendMailCompleted += new EventHandler<deleteSendMailCompletedEventArgs>(ServiceProxy_deleteSendMailCompleted);
			ServiceProxy.releaseSendMailCompleted += new EventHandler<releaseSendMailCompletedEventArgs>(ServiceProxy_releaseSendMailCompleted);
			ServiceProxy.getReceiveMailListCompleted += new EventHandler<getReceiveMailListCompletedEventArgs>(ServiceProxy_getReceiveMailListCompleted);
			ServiceProxy.receiveMailCompleted += new EventHandler<receiveMailCompletedEventArgs>(ServiceProxy_receiveMailCompleted);
			ServiceProxy.submitReceiveMailCompleted += new EventHandler<submitReceiveMailCompletedEventArgs>(ServiceProxy_submitReceiveMailCompleted);
			ServiceProxy.deleteReceiveMailCompleted += new EventHandler<deleteReceiveMailCompletedEventArgs>(ServiceProxy_deleteReceiveMailCompleted);
			ServiceProxy.getReceiveMailPropsCompleted += new EventHandler<getReceiveMailPropsCompletedEventArgs>(ServiceProxy_getReceiveMailPropsCompleted);
		}

		/// <summary>
		/// Runs the completion lambda stored in UserState. This requires that the async call was
		/// started with an Action of this event's argument type as its user state, as
		/// GetAddressBookItemList does.
		/// </summary>
		void ServiceProxy_getAddressBookItemListCompleted(object sender, getAddressBookItemListCompletedEventArgs e)
		{
			(e.UserState as Action<getAddressBookItemListCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Same start, stop and retry flow as GetAddressBookItemList. It sends name, address and
		/// comment, reports only a ServiceResult, and gives ServiceResult.Error on a failure that
		/// is not retried.
		/// </summary>
		public void AddMailAddress(string Name, string Address, string Comment, Action<ServiceResult> callback)
		{
			string serviceId = string.Format("BoxService_addMailAddress_{0}", RetryableServiceProxy.cmdId);
			Action f = () => ServiceProxy.addMailAddressAsync(Name, Address, Comment, new Action<addMailAddressCompletedEventArgs>(e =>
				{
					bool retryable;
					Action cls;
					RetryableServiceProxy.stop(serviceId, out retryable, out cls);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retryable)
						{
							Logger.Info("{0} retry(only once)", serviceId);
							RetryableServiceProxy.start(serviceId, cls, false);
							return;
						}
						callback(ServiceResult.Error);
						return;
					}
					callback(e.Result);
				}));
			RetryableServiceProxy.start(serviceId, f, true);
		}

		void ServiceProxy_addMailAddressCompleted(object sender, addMailAddressCompletedEventArgs e)
		{
			(e.UserState as Action<addMailAddressCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Identical in flow to AddMailAddress; only the proxy operation and the id prefix differ.
		/// Any change to the retry handling has to be repeated in each method separately.
		/// </summary>
		public void EditMailAddress(string Name, string Address, string Comment, Action<ServiceResult> callback)
		{
			string serviceId = string.Format("BoxService_editMailAddress_{0}", RetryableServiceProxy.cmdId);
			Action f = () => ServiceProxy.editMailAddressAsync(Name, Address, Comment, new Action<editMailAddressCompletedEventArgs>(e =>
				{
					bool retryable;
					Action cls;
					RetryableServiceProxy.stop(serviceId, out retryable, out cls);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retryable)
						{
							Logger.Info("{0} retry(only once)", serviceId);
							RetryableServiceProxy.start(serviceId, cls, false);
							return;
						}
						callback(ServiceResult.Error);
						return;
					}
					callback(e.Result);
				}));
			RetryableServiceProxy.start(serviceId, f, true);
		}

		void ServiceProxy_editMailAddressCompleted(object sender, editMailAddressCompletedEventArgs e)
		{
			(e.UserState as Action<editMailAddressCompletedEventArgs>)(e);
		}
		/// <summary>
		/// The member list is passed to the proxy as the given PropArray, untouched, and the group
		/// is named by Name just as a single address is.
		/// </summary>
		public void AddMailGroup(string Name, PropArray AddressList, string Comment, Action<ServiceResult> callback)
		{
			string serviceId = string.Format("BoxService_addMailGroup_{0}", RetryableServiceProxy.cmdId);
			Action f = () => ServiceProxy.addMailGroupAsync(Name, AddressList, Comment, new Action<addMailGroupCompletedEventArgs>(e =>
				{
					bool retryable;
					Action cls;
					RetryableServiceProxy.stop(serviceId, out retryable, out cls);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retryable)
						{
							Logger.Info("{0} retry(only once)", serviceId);
							RetryableServiceProxy.start(serviceId, cls, false);
							return;
						}
						callback(ServiceResult.Error);
						return;
					}
					callback(e.Result);
				}));
			RetryableServiceProxy.start(serviceId, f, true);
		}

		void ServiceProxy_addMailGroupCompleted(object sender, addMailGroupCompletedEventArgs e)
		{
			(e.UserState as Action<addMailGroupCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Same flow and arguments as AddMailGroup, sent to the edit operation with its own id
		/// prefix.
		/// </summary>
		public void EditMailGroup(string Name, PropArray AddressList, string Comment, Action<ServiceResult> callback)
		{
			string serviceId = string.Format("BoxService_editMailGroup_{0}", RetryableServiceProxy.cmdId);
			Action f = () => ServiceProxy.editMailGroupAsync(Name, AddressList, Comment, new Action<editMailGroupCompletedEventArgs>(e =>
				{
					bool retryable;
					Action cls;
					RetryableServiceProxy.stop(serviceId, out retryable, out cls);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retryable)
						{
							Logger.Info("{0} retry(only once)", serviceId);
							RetryableServiceProxy.start(serviceId, cls, false);
							return;
						}
						callback(ServiceResult.Error);
						return;
					}
					callback(e.Result);
				}));
			RetryableServiceProxy.start(serviceId, f, true);
		}

		void ServiceProxy_editMailGroupCompleted(object sender, editMailGroupCompletedEventArgs e)
		{
			(e.UserState as Action<editMailGroupCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Deletion takes only the name. After a retryable error, the same delete is sent again
		/// with that name.
		/// </summary>
		public void DeleteMailAddress(string Name, Action<ServiceResult> callback)
		{
			string serviceId = string.Format("BoxService_deleteMailAddress_{0}", RetryableServiceProxy.cmdId);
			Action f = () => ServiceProxy.deleteMailAddressAsync(Name, new Action<deleteMailAddressCompletedEventArgs>(e =>
				{
					bool retryable;
					Action cls;
					RetryableServiceProxy.stop(serviceId, out retryable, out cls);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retryable)
						{
							Logger.Info("{0} retry(only once)", serviceId);
							RetryableServiceProxy.start(serviceId, cls, false);
							return;
						}
						callback(ServiceResult.Error);
						return;
					}
					callback(e.Result);
				}));
			RetryableServiceProxy.start(serviceId, f, true);
		}

		void ServiceProxy_deleteMailAddressCompleted(object sender, deleteMailAddressCompletedEventArgs e)
		{
			(e.UserState as Action<deleteMailAddressCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Same shape as DeleteMailAddress, applied to a group name.
		/// </summary>
		public void DeleteMailGroup(string Name, Action<ServiceResult> callback)
		{
			string serviceId = string.Format("BoxService_deleteMailGroup_{0}", RetryableServiceProxy.cmdId);
			Action f = () => ServiceProxy.deleteMailGroupAsync(Name, new Action<deleteMailGroupCompletedEventArgs>(e =>
				{
					bool retryable;
					Action cls;
					RetryableServiceProxy.stop(serviceId, out retryable, out cls);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retryable)
						{
							Logger.Info("{0} retry(only once)", serviceId);
							RetryableServiceProxy.start(serviceId, cls, false);
							return;
						}
						callback(ServiceResult.Error);
						return;
					}
					callback(e.Result);
				}));
			RetryableServiceProxy.start(serviceId, f, true);
		}

		void ServiceProxy_deleteMailGroupCompleted(object sender, deleteMailGroupCompletedEventArgs e)
		{
			(e.UserState as Action<deleteMailGroupCompletedEventArgs>)(e);
		}
		/// <summary>
		/// requestID and filePath are captured by the wrapped action, so a retry resends exactly
		/// the same values.
		/// </summary>
		public void SaveAddressBook(int requestID, string filePath, Action<ServiceResult> callback)
		{
			string serviceId = string.Format("BoxService_saveAddressBook_{0}", RetryableServiceProxy.cmdId);
			Action f = () => ServiceProxy.saveAddressBookAsync(requestID, filePath, new Action<saveAddressBookCompletedEventArgs>(e =>
				{
					bool retryable;
					Action cls;
					RetryableServiceProxy.stop(serviceId, out retryable, out cls);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retryable)
						{
							Logger.Info("{0} retry(only once)", serviceId);
							RetryableServiceProxy.start(serviceId, cls, false);
							return;
						}
						callback(ServiceResult.Error);
						return;
					}
					callback(e.Result);
				}));
			RetryableServiceProxy.start(serviceId, f, true);
		}

		void ServiceProxy_saveAddressBookCompleted(object sender, saveAddressBookCompletedEventArgs e)
		{
			(e.UserState as Action<saveAddressBookCompletedEventArgs>)(e);
		}
		/// <summary>
		/// isOverwrite is forwarded unchanged. All three arguments are captured in the action, so a
		/// retry repeats the request as first made.
		/// </summary>
		public void RestoreAddressBook(int requestID, string filePath, bool isOverwrite, Action<ServiceResult> callback)
		{
			string serviceId = string.Format("BoxService_restoreAddressBook_{0}", RetryableServiceProxy.cmdId);
			Action f = () => ServiceProxy.restoreAddressBookAsync(requestID, filePath, isOverwrite, new Action<restoreAddressBookCompletedEventArgs>(e =>
				{
					bool retryable;
					Action cls;
					RetryableServiceProxy.stop(serviceId, out retryable, out cls);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retryable)
						{
							Logger.Info("{0} retry(only once)", serviceId);
							RetryableServiceProxy.start(serviceId, cls, false);
							return;
						}
						callback(ServiceResult.Error);
						return;
					}
					callback(e.Result);
				}));
			RetryableServiceProxy.start(serviceId, f, true);
		}

		void ServiceProxy_restoreAddressBookCompleted(object sender, restoreAddressBookCompletedEventArgs e)
		{
			(e.UserState as Action<restoreAddressBookCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Unlike the address book fetch, this reports a single list, mailList, next to the result.
		/// </summary>
		public void GetSendMailList(Action<ServiceResult, PropArray> callback)
		{
			string serviceId = string.Format("BoxService_getSendMailList_{0}", RetryableServiceProxy.cmdId);
			Action f = () => ServiceProxy.getSendMailListAsync(new Action<getSendMailListCompletedEventArgs>(e =>
				{
					bool retryable;
					Action cls;
					RetryableServiceProxy.stop(serviceId, out retryable, out cls);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retryable)
						{
							Logger.Info("{0} retry(only once)", serviceId);
							RetryableServiceProxy.start(serviceId, cls, false);
							return;
						}
						// The list is null whenever the call has failed and is not retried.
						callback(ServiceResult.Error, null);
						return;
					}
					callback(e.Result, e.mailList);
				}));
			RetryableServiceProxy.start(serviceId, f, true);
		}

		void ServiceProxy_getSendMailListCompleted(object sender, getSendMailListCompletedEventArgs e)
		{
			(e.UserState as Action<getSendMailListCompletedEventArgs>)(e);
		}
		/// <summary>
		/// The callback takes its arguments in the order uint, then ServiceResult, which is the
		/// reverse of the other methods.
		/// </summary>
		public void DeleteSendMail(PropArray idList, Action<uint, ServiceResult> callback)
		{
			string serviceId = string.Format("BoxService_deleteSendMail_{0}", RetryableServiceProxy.cmdId);
			Action f = () => ServiceProxy.deleteSendMailAsync(idList, new Action<deleteSendMailCompletedEventArgs>(e =>
				{
					bool retryable;
					Action cls;
					RetryableServiceProxy.stop(serviceId, out retryable, out cls);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retryable)
						{
							Logger.Info("{0} retry(only once)", serviceId);
							RetryableServiceProxy.start(serviceId, cls, false);
							return;
						}
						// A failure that is not retried reports 0 for the uint value together with
						// ServiceResult.Error.
						callback(0, ServiceResult.Error);
						return;
					}
					// e.Result is the uint passed first and result1 is the ServiceResult passed
					// second, matching the callback's parameter order.
					callback(e.Result, e.result1);
				}));
			RetryableServiceProxy.start(serviceId, f, true);
		}

		void ServiceProxy_deleteSendMailCompleted(object sender, deleteSendMailCompletedEventArgs e)
		{
			(e.UserState as Action<deleteSendMailCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Same shape as DeleteSendMail, including the uint-first callback and the 0 reported on a
		/// final failure.
		/// </summary>
		public void ReleaseSendMail(PropArray idList, Action<uint, ServiceResult> callback)
		{
			string serviceId = string.Format("BoxService_releaseSendMail_{0}", RetryableServiceProxy.cmdId);
			Action f = () => ServiceProxy.releaseSendMailAsync(idList, new Action<releaseSendMailCompletedEventArgs>(e =>
				{
					bool retryable;
					Action cls;
					RetryableServiceProxy.stop(serviceId, out retryable, out cls);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retryable)
						{
							Logger.Info("{0} retry(only once)", serviceId);
							RetryableServiceProxy.start(serviceId, cls, false);
							return;
						}
						callback(0, ServiceResult.Error);
						return;
					}
					callback(e.Result, e.result1);
				}));
			RetryableServiceProxy.start(serviceId, f, true);
		}

		void ServiceProxy_releaseSendMailCompleted(object sender, releaseSendMailCompletedEventArgs e)
		{
			(e.UserState as Action<releaseSendMailCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Mirrors GetSendMailList for the received box. The list comes from mailList and is null
		/// after a final error.
		/// </summary>
		public void GetReceiveMailList(Action<ServiceResult, PropArray> callback)
		{
			string serviceId = string.Format("BoxService_getReceiveMailList_{0}", RetryableServiceProxy.cmdId);
			Action f = () => ServiceProxy.getReceiveMailListAsync(new Action<getReceiveMailListCompletedEventArgs>(e =>
				{
					bool retryable;
					Action cls;
					RetryableServiceProxy.stop(serviceId, out retryable, out cls);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retryable)
						{
							Logger.Info("{0} retry(only once)", serviceId);
							RetryableServiceProxy.start(serviceId, cls, false);
							return;
						}
						callback(ServiceResult.Error, null);
						return;
					}
					callback(e.Result, e.mailList);
				}));
			RetryableServiceProxy.start(serviceId, f, true);
		}

		void ServiceProxy_getReceiveMailListCompleted(object sender, getReceiveMailListCompletedEventArgs e)
		{
			(e.UserState as Action<getReceiveMailListCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Takes no arguments and reports only a ServiceResult, so a retry simply issues the same
		/// parameterless request again.
		/// </summary>
		public void ReceiveMail(Action<ServiceResult> callback)
		{
			string serviceId = string.Format("BoxService_receiveMail_{0}", RetryableServiceProxy.cmdId);
			Action f = () => ServiceProxy.receiveMailAsync(new Action<receiveMailCompletedEventArgs>(e =>
				{
					bool retryable;
					Action cls;
					RetryableServiceProxy.stop(serviceId, out retryable, out cls);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retryable)
						{
							Logger.Info("{0} retry(only once)", serviceId);
							RetryableServiceProxy.start(serviceId, cls, false);
							return;
						}
						callback(ServiceResult.Error);
						return;
					}
					callback(e.Result);
				}));
			RetryableServiceProxy.start(serviceId, f, true);
		}

		void ServiceProxy_receiveMailCompleted(object sender, receiveMailCompletedEventArgs e)
		{
			(e.UserState as Action<receiveMailCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Same shape as DeleteSendMail, working on the received box.
		/// </summary>
		public void DeleteReceiveMail(PropArray idList, Action<uint, ServiceResult> callback)
		{
			string serviceId = string.Format("BoxService_deleteReceiveMail_{0}", RetryableServiceProxy.cmdId);
			Action f = () => ServiceProxy.deleteReceiveMailAsync(idList, new Action<deleteReceiveMailCompletedEventArgs>(e =>
				{
					bool retryable;
					Action cls;
					RetryableServiceProxy.stop(serviceId, out retryable, out cls);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retryable)
						{
							Logger.Info("{0} retry(only once)", serviceId);
							RetryableServiceProxy.start(serviceId, cls, false);
							return;
						}
						callback(0, ServiceResult.Error);
						return;
					}
					callback(e.Result, e.result1);
				}));
			RetryableServiceProxy.start(serviceId, f, true);
		}

		void ServiceProxy_deleteReceiveMailCompleted(object sender, deleteReceiveMailCompletedEventArgs e)
		{
			(e.UserState as Action<deleteReceiveMailCompletedEventArgs>)(e);
		}
		/// <summary>
		/// The mail is chosen by id, and its properties arrive as a PropDict from e.props. After a
		/// final error the dictionary passed on is null.
		/// </summary>
		public void GetReceiveMailProps(uint id, Action<ServiceResult, PropDict> callback)
		{
			string serviceId = string.Format("BoxService_getReceiveMailProps_{0}", RetryableServiceProxy.cmdId);
			Action f = () => ServiceProxy.getReceiveMailPropsAsync(id, new Action<getReceiveMailPropsCompletedEventArgs>(e =>
				{
					bool retryable;
					Action cls;
					RetryableServiceProxy.stop(serviceId, out retryable, out cls);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retryable)
						{
							Logger.Info("{0} retry(only once)", serviceId);
							RetryableServiceProxy.start(serviceId, cls, false);
							return;
						}
						// The error path keeps the callback's two-argument shape, so callers get
						// null rather than an empty PropDict.
						callback(ServiceResult.Error, null);
						return;
					}
					callback(e.Result, e.props);
				}));
			RetryableServiceProxy.start(serviceId, f, true);
		}

		void ServiceProxy_getReceiveMailPropsCompleted(object sender, getReceiveMailPropsCompletedEventArgs e)
		{
			(e.UserState as Action<getReceiveMailPropsCompletedEventArgs>)(e);
		}
		/// <summary>
		/// The public name differs from the proxy operation it uses, submitReceiveMail. The id
		/// prefix follows the proxy name, so log lines from this method show submitReceiveMail.
		/// </summary>
		public void SubmitAsJob(PropArray idList, string vpName, bool isPrintContents, uint trayNo, Action<uint, ServiceResult> callback)
		{
			string serviceId = string.Format("BoxService_submitReceiveMail_{0}", RetryableServiceProxy.cmdId);
			// All four arguments, including trayNo and isPrintContents, are captured by the
			// action, so a retried submission carries the same settings.
			Action f = () => ServiceProxy.submitReceiveMailAsync(idList, vpName, isPrintContents, trayNo, new Action<submitReceiveMailCompletedEventArgs>(e =>
				{
					bool retryable;
					Action cls;
					RetryableServiceProxy.stop(serviceId, out retryable, out cls);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retryable)
						{
							Logger.Info("{0} retry(only once)", serviceId);
							RetryableServiceProxy.start(serviceId, cls, false);
							return;
						}
						callback(0, ServiceResult.Error);
						return;
					}
					// As in the other uint-first callbacks, the proxy's Result goes first and
					// result1 second.
					callback(e.Result, e.result1);
				}));
			RetryableServiceProxy.start(serviceId, f, true);
		}

		/// <summary>
		/// Attached in the constructor to submitReceiveMailCompleted, this runs the lambda created
		/// in SubmitAsJob.
		/// </summary>
		void ServiceProxy_submitReceiveMailCompleted(object sender, submitReceiveMailCompletedEventArgs e)
		{
			(e.UserState as Action<submitReceiveMailCompletedEventArgs>)(e);
		}
	}
}
