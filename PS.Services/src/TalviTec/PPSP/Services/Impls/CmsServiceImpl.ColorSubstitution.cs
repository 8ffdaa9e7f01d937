/*
 * Wraps each color-substitution and chart operation of the remote print service in a callback
 * method, and every method follows the same path. A public method builds a key from its operation
 * name and RetryableServiceProxy.cmdId, then hands a closure to RetryableServiceProxy.start. That
 * closure calls the matching ServiceProxy ...Async method and passes a completion lambda as the
 * user-state argument. The paired private ...Completed handler takes the lambda back out of the
 * event arguments and runs it. The lambda calls RetryableServiceProxy.stop for the same key, then
 * restarts the stored retry callback, reports an error result, or forwards the server's reply to
 * the caller.
 */
using System;
using System.ServiceModel;
using TalviTec.PPSP.PrintService;

using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services.Impls
{
	public partial class CmsServiceImpl : ServiceBase, ICmsService
	{
		/// <summary>
		/// Fetches the color-substitution list. On success the caller gets the reply's status and
		/// PropArray; on a final failure it gets ResourceResult.Error and a null array.
		/// </summary>
		public void GetColorSubstListData(PropDict dict, Action<ResourceResult, PropArray> callback)
		{
			Logger.Debug("calling getColorSubstListData");
			// cmdId is read once, here, so start, stop and any restart all use the same key
			// string; for example, a cmdId of 7 gives CmsService_getColorSubstListData_7.
			var key = string.Format("CmsService_getColorSubstListData_{0}", RetryableServiceProxy.cmdId);
			// The first start passes true with the closure; the restart in the completion lambda
			// passes false instead.
			RetryableServiceProxy.start(key, () =>
			{
				// The completion lambda goes in as the user-state argument, which is how
				// ServiceProxy_getColorSubstListDataCompleted finds it again.
				ServiceProxy.getColorSubstListDataAsync(dict, new Action<getColorSubstListDataCompletedEventArgs>((e) =>
				{
					bool retry; Action retryCallback;
					// stop runs first on every completion, success or failure, and its out values
					// say whether this failure may be retried and with which action.
					RetryableServiceProxy.stop(key, out retry, out retryCallback);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						// A retry takes the place of the error result: the caller's callback is
						// not called now, and only the retried call's completion reports back.
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							// The restart passes false where the first start passed true, and the
							// log line above marks it as the only retry.
							RetryableServiceProxy.start(key, retryCallback, false);
						}
						else
						{
							// With no retry left the payload is null, so callers must check the
							// result before touching the array.
							callback(ResourceResult.Error, null);
						}
					}
					else
					{
						// On success the reply's status and Result pass through unchanged.
						callback(e.status, e.Result);
					}
				}
				));
			}, true);
		}

		/// <summary>
		/// Completion handler: it casts UserState back to the lambda given in GetColorSubstListData
		/// and runs it. Any other UserState makes the as-cast null and the call throw a
		/// NullReferenceException.
		/// </summary>
		private void ServiceProxy_getColorSubstListDataCompleted(object sender, getColorSubstListDataCompletedEventArgs e)
		{
			(e.UserState as Action<getColorSubstListDataCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Deletes the color-substitution data described by dict. The callback gets only a
		/// ResourceResult, which on success is the reply's Result.
		/// </summary>
		public void DeleteColorSubstData(PropDict dict, Action<ResourceResult> callback)
		{
			Logger.Debug("calling deleteColorSubstData");
			var key = string.Format("CmsService_deleteColorSubstData_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.deleteColorSubstDataAsync(dict, new Action<deleteColorSubstDataCompletedEventArgs>((e) =>
				{
					bool retry; Action retryCallback;
					RetryableServiceProxy.stop(key, out retry, out retryCallback);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCallback, false);
						}
						else
						{
							// Single-argument callbacks get only the error value; there is no
							// payload to null out.
							callback(ResourceResult.Error);
						}
					}
					else
					{
						callback(e.Result);
					}
				}
				));
			}, true);
		}

		/// <summary>
		/// Same hand-off as the other Completed handlers, for the delete reply.
		/// </summary>
		private void ServiceProxy_deleteColorSubstDataCompleted(object sender, deleteColorSubstDataCompletedEventArgs e)
		{
			(e.UserState as Action<deleteColorSubstDataCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Copies color-substitution data as described by dict. Results follow the delete path:
		/// ResourceResult.Error after a final failure, otherwise e.Result.
		/// </summary>
		public void CopyColorSubstData(PropDict dict, Action<ResourceResult> callback)
		{
			Logger.Debug("calling copyColorSubstData");
			var key = string.Format("CmsService_copyColorSubstData_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.copyColorSubstDataAsync(dict, new Action<copyColorSubstDataCompletedEventArgs>((e) =>
				{
					bool retry; Action retryCallback;
					RetryableServiceProxy.stop(key, out retry, out retryCallback);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCallback, false);
						}
						else
						{
							callback(ResourceResult.Error);
						}
					}
					else
					{
						callback(e.Result);
					}
				}
				));
			}, true);
		}

		/// <summary>
		/// Runs the lambda stored as UserState by CopyColorSubstData.
		/// </summary>
		private void ServiceProxy_copyColorSubstDataCompleted(object sender, copyColorSubstDataCompletedEventArgs e)
		{
			(e.UserState as Action<copyColorSubstDataCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Imports a color-substitution profile described by dict and reports only a
		/// ResourceResult.
		/// </summary>
		public void ImportColorSubstProfile(PropDict dict, Action<ResourceResult> callback)
		{
			Logger.Debug("calling ImportColorSubstProfile");
			var key = string.Format("CmsService_importColorSubstProfile_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.importColorSubstProfileAsync(dict, new Action<importColorSubstProfileCompletedEventArgs>((e) =>
				{
					bool retry; Action retryCallback;
					RetryableServiceProxy.stop(key, out retry, out retryCallback);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCallback, false);
						}
						else
						{
							callback(ResourceResult.Error);
						}
					}
					else
					{
						callback(e.Result);
					}
				}
				));
			}, true);
		}

		/// <summary>
		/// Runs the lambda stored as UserState by ImportColorSubstProfile.
		/// </summary>
		private void ServiceProxy_importColorSubstProfileCompleted(object sender, importColorSubstProfileCompletedEventArgs e)
		{
			(e.UserState as Action<importColorSubstProfileCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Exports a color-substitution profile. The property set is named props here, but it is
		/// passed to the proxy exactly as dict is elsewhere.
		/// </summary>
		public void ExportColorSubstProfile(PropDict props, Action<ResourceResult> callback)
		{
			Logger.Debug("calling ExportColorSubstProfile");
			var key = string.Format("CmsService_exportColorSubstProfile_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.exportColorSubstProfileAsync(props, new Action<exportColorSubstProfileCompletedEventArgs>((e) =>
				{
					bool retry; Action retryCallback;
					RetryableServiceProxy.stop(key, out retry, out retryCallback);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCallback, false);
						}
						else
						{
							callback(ResourceResult.Error);
						}
					}
					else
					{
						callback(e.Result);
					}
				}
				));
			}, true);
		}

		/// <summary>
		/// Runs the lambda stored as UserState by ExportColorSubstProfile.
		/// </summary>
		private void ServiceProxy_exportColorSubstProfileCompleted(object sender, exportColorSubstProfileCompletedEventArgs e)
		{
			(e.UserState as Action<exportColorSubstProfileCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Creates color-substitution data from dict. On success the reply's Result becomes the
		/// callback's ResourceResult.
		/// </summary>
		public void CreateColorSubstData(PropDict dict, Action<ResourceResult> callback)
		{
			Logger.Debug("calling createColorSubstData");
			var key = string.Format("CmsService_createColorSubstData_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.createColorSubstDataAsync(dict, new Action<createColorSubstDataCompletedEventArgs>((e) =>
				{
					bool retry; Action retryCallback;
					RetryableServiceProxy.stop(key, out retry, out retryCallback);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCallback, false);
						}
						else
						{
							callback(ResourceResult.Error);
						}
					}
					else
					{
						callback(e.Result);
					}
				}
				));
			}, true);
		}

		/// <summary>
		/// Runs the lambda stored as UserState by CreateColorSubstData.
		/// </summary>
		private void ServiceProxy_createColorSubstDataCompleted(object sender, createColorSubstDataCompletedEventArgs e)
		{
			(e.UserState as Action<createColorSubstDataCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Fetches color-substitution load data as a PropArray. It has the same two-value callback
		/// shape as GetColorSubstListData, with a null array on final failure.
		/// </summary>
		public void GetColorSubstLoadData(PropDict dict, Action<ResourceResult, PropArray> callback)
		{
			Logger.Debug("calling getColorSubstLoadData");
			var key = string.Format("CmsService_getColorSubstLoadData_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.getColorSubstLoadDataAsync(dict, new Action<getColorSubstLoadDataCompletedEventArgs>((e) =>
				{
					bool retry; Action retryCallback;
					RetryableServiceProxy.stop(key, out retry, out retryCallback);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCallback, false);
						}
						else
						{
							callback(ResourceResult.Error, null);
						}
					}
					else
					{
						callback(e.status, e.Result);
					}
				}
				));
			}, true);
		}

		/// <summary>
		/// Runs the lambda stored as UserState by GetColorSubstLoadData.
		/// </summary>
		private void ServiceProxy_getColorSubstLoadDataCompleted(object sender, getColorSubstLoadDataCompletedEventArgs e)
		{
			(e.UserState as Action<getColorSubstLoadDataCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Requests an output-profile chart print. Unlike the list calls, the payload is a
		/// PropDict, which is null when the call finally fails.
		/// </summary>
		public void PrintOutputProfileChart(PropDict props, Action<ResourceResult, PropDict> callback)
		{
			Logger.Debug("calling PrintOutputProfileChart");
			var key = string.Format("CmsService_printOutputProfileChart_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.printOutputProfileChartAsync(props, new Action<printOutputProfileChartCompletedEventArgs>((e) =>
				{
					bool retry; Action retryCallback;
					RetryableServiceProxy.stop(key, out retry, out retryCallback);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCallback, false);
						}
						else
						{
							callback(ResourceResult.Error, null);
						}
					}
					else
					{
						callback(e.status, e.Result);
					}
				}
				));
			}, true);
		}

		/// <summary>
		/// Runs the lambda stored as UserState by PrintOutputProfileChart.
		/// </summary>
		private void ServiceProxy_printOutputProfileChartCompleted(object sender, printOutputProfileChartCompletedEventArgs e)
		{
			(e.UserState as Action<printOutputProfileChartCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Asks the server for a CMS chart file name. The name comes back inside the reply's
		/// PropDict together with e.status.
		/// </summary>
		public void GetCMSChartFileName(PropDict props, Action<ResourceResult, PropDict> callback)
		{
			Logger.Debug("calling GetCMSChartFileName");
			var key = string.Format("CmsService_getCMSChartFileName_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.getCMSChartFileNameAsync(props, new Action<getCMSChartFileNameCompletedEventArgs>((e) =>
				{
					bool retry; Action retryCallback;
					RetryableServiceProxy.stop(key, out retry, out retryCallback);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCallback, false);
						}
						else
						{
							callback(ResourceResult.Error, null);
						}
					}
					else
					{
						callback(e.status, e.Result);
					}
				}
				));
			}, true);
		}

		/// <summary>
		/// Runs the lambda stored as UserState by GetCMSChartFileName.
		/// </summary>
		private void ServiceProxy_getCMSChartFileNameCompleted(object sender, getCMSChartFileNameCompletedEventArgs e)
		{
			(e.UserState as Action<getCMSChartFileNameCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Requests a device-link chart print, with the same PropDict result shape as
		/// PrintOutputProfileChart.
		/// </summary>
		public void PrintDeviceLinkChart(PropDict props, Action<ResourceResult, PropDict> callback)
		{
			Logger.Debug("calling PrintDeviceLinkChart");
			var key = string.Format("CmsService_printDeviceLinkChart_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.printDeviceLinkChartAsync(props, new Action<printDeviceLinkChartCompletedEventArgs>((e) =>
				{
					bool retry; Action retryCallback;
					RetryableServiceProxy.stop(key, out retry, out retryCallback);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCallback, false);
						}
						else
						{
							callback(ResourceResult.Error, null);
						}
					}
					else
					{
						callback(e.status, e.Result);
					}
				}
				));
			}, true);
		}

		/// <summary>
		/// Runs the lambda stored as UserState by PrintDeviceLinkChart.
		/// </summary>
		private void ServiceProxy_printDeviceLinkChartCompleted(object sender, printDeviceLinkChartCompletedEventArgs e)
		{
			(e.UserState as Action<printDeviceLinkChartCompletedEventArgs>)(e);
		}
	}
}
