/*
 * Forwards user TRC, density adjustment and CMYK input profile requests to the service proxy's
 * asynchronous calls and reports each outcome through the caller's callback. Each wrapper first
 * fills in a default iotId of 1 where it uses one. It then builds a key from the operation name
 * and RetryableServiceProxy.cmdId and hands RetryableServiceProxy.start a lambda that issues the
 * Async call with a completion Action. The private ...Completed handlers cast the proxy event's
 * UserState back to that Action and invoke it. The completion calls stop, restarts the same lambda
 * once on a transport error if stop allows it, and otherwise passes ResourceResult.Error or the
 * server's result to the callback.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
		
		public void GetUserTrcPropertyList(string name, Action<ServiceResult, PropDict> callback)
		{
		}

        /// <summary>
        /// Lists user TRC resources in resSet through the proxy's getUserTrcProfileList call with a
        /// fixed iotId of 1. The callback gets the server's status and list on success, or
        /// ResourceResult.Error with a null list when the call fails and no retry remains.
        /// </summary>
        public void GetUserTrcResourceList(string resSet, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getUserTrcResourceList: resSet=%s", resSet);

			uint iotId = 1;

			// The key joins the operation name with the value of RetryableServiceProxy.cmdId at
			// this moment. A cmdId of 7, for example, gives "CmsService_getUserTrcProfileList_7".
			// The same key is then used by start, stop and any restart of this request.
			string key = String.Format("CmsService_getUserTrcProfileList_{0}", RetryableServiceProxy.cmdId);
			// The lambda is stored under key rather than called directly, so stop can return it
			// for a second attempt. This first start passes true, and the restart inside the
			// completion passes false.
			RetryableServiceProxy.start(key,
				() => ServiceProxy.getUserTrcProfileListAsync(iotId, resSet, new Action<getUserTrcProfileListCompletedEventArgs>(e => {
				bool bRetry;
				Action action;
				// stop runs on every completion, before the error is inspected. It returns through
				// bRetry whether another attempt may be made, and through action the lambda stored
				// under key.
				RetryableServiceProxy.stop(key, out bRetry, out action);

				if (e.Error != null) {
					Logger.Error(e.Error.ToString());
					// The same lambda is restarted under the same key with false. The caller's
					// callback is not called now; it is called when that second attempt completes.
					if (bRetry) {
						Logger.Info("{0} retry(only once)", key);
						RetryableServiceProxy.start(key, action, false);
						return;
					}

					// With no retry left, the caller receives ResourceResult.Error and a null
					// list, so callers must check the result before reading the list.
					callback(ResourceResult.Error, null);
					return;
				}

				// The server's own status is passed on, not a fixed success value, so a call
				// without a transport error can still carry a non-success status.
				callback(e.status, e.Result);
			})), true);
        }

        /// <summary>
        /// Connects the proxy's completion event to the Action given to getUserTrcProfileListAsync.
        /// UserState must be that Action, because the as-cast yields null for any other object.
        /// </summary>
        private void ServiceProxy_getUserTrcProfileListCompleted(object sender, getUserTrcProfileListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getUserTrcProfileListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Imports a user TRC profile described by props. bForce is read only for the debug log; it
        /// reaches the server as an entry inside props itself.
        /// </summary>
        public void ImportUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            bool force = props.Get<bool>("bForce");
            Logger.Debug("calling InportUserTrcProfile: bForce=%d", force);

            // A missing iotId is added as uint 1, while one the caller already set is kept. The
            // dictionary is sent whole, so this default becomes part of the request.
            if (!props.Contains("iotId"))
            {
                props.Add("iotId", (uint)1);
            }

			string key = String.Format("CmsService_importUserTrcProfile_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key,
				() => ServiceProxy.importUserTrcProfileAsync(props, new Action<importUserTrcProfileCompletedEventArgs>(e => {
				bool bRetry;
				Action action;
				RetryableServiceProxy.stop(key, out bRetry, out action);

				if (e.Error != null) {
					Logger.Error(e.Error.ToString());
					// On a transport error with a retry allowed, the import is sent again with the
					// same props, including the iotId added above.
					if (bRetry) {
						Logger.Info("{0} retry(only once)", key);
						RetryableServiceProxy.start(key, action, false);
						return;
					}

					callback(ResourceResult.Error);
					return;
				}

				// Here e.Result is the ResourceResult itself, unlike the list and get calls, which
				// pair a status with data.
				callback(e.Result);
			})), true);
        }

        /// <summary>
        /// Passes the import completion event to the Action carried in UserState; any other
        /// UserState type makes the cast null.
        /// </summary>
        private void ServiceProxy_importUserTrcProfileCompleted(object sender, importUserTrcProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<importUserTrcProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Deletes a user TRC profile. It follows the same path as the import: a default iotId, one
        /// retry on a transport error, then either Error or the server's result.
        /// </summary>
        public void DeleteUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            bool force = props.Get<bool>("bForce");
            Logger.Debug("calling DeleteUserTrcProfile: bForce=%d", force);
            if (!props.Contains("iotId"))
            {
                props.Add("iotId", (uint)1);
            }

			string key = String.Format("CmsService_deleteUserTrcProfile_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key,
				() => ServiceProxy.deleteUserTrcProfileAsync(props, new Action<deleteUserTrcProfileCompletedEventArgs>(e => {
				bool bRetry;
				Action action;
				RetryableServiceProxy.stop(key, out bRetry, out action);

				// Only a transport error reported in e.Error leads here. A delete the server
				// refuses still arrives through e.Result below.
				if (e.Error != null) {
					Logger.Error(e.Error.ToString());
					if (bRetry) {
						Logger.Info("{0} retry(only once)", key);
						RetryableServiceProxy.start(key, action, false);
						return;
					}

					callback(ResourceResult.Error);
					return;
				}

				callback(e.Result);
			})), true);
        }

        /// <summary>
        /// Relays the delete completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_deleteUserTrcProfileCompleted(object sender, deleteUserTrcProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<deleteUserTrcProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Copies a user TRC profile. The source and target travel inside props, which this method
        /// changes only by adding a missing iotId.
        /// </summary>
        public void CopyUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            bool force = props.Get<bool>("bForce");
            Logger.Debug("calling CopyUserTrcProfile: bForce=%d", force);

            if (!props.Contains("iotId"))
            {
                props.Add("iotId", (uint)1);
            }

			string key = String.Format("CmsService_copyUserTrcProfile_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key,
				() => ServiceProxy.copyUserTrcProfileAsync(props, new Action<copyUserTrcProfileCompletedEventArgs>(e => {
				bool bRetry;
				Action action;
				RetryableServiceProxy.stop(key, out bRetry, out action);

				if (e.Error != null) {
					Logger.Error(e.Error.ToString());
					if (bRetry) {
						Logger.Info("{0} retry(only once)", key);
						RetryableServiceProxy.start(key, action, false);
						return;
					}

					// After a failed retry, or when stop allows no retry, the caller sees only
					// ResourceResult.Error; the exception text goes to the error log.
					callback(ResourceResult.Error);
					return;
				}

				callback(e.Result);
			})), true);
        }

        /// <summary>
        /// Relays the copy completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_copyUserTrcProfileCompleted(object sender, copyUserTrcProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<copyUserTrcProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Exports a user TRC profile. Unlike import, delete and copy, it does not read bForce, but
        /// the rest of the request flow is the same.
        /// </summary>
        public void ExportUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling ExportUserTrcProfile");

            if (!props.Contains("iotId"))
            {
                props.Add("iotId", (uint)1);
            }

			string key = String.Format("CmsService_exportUserTrcProfile_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key,
				() => ServiceProxy.exportUserTrcProfileAsync(props, new Action<exportUserTrcProfileCompletedEventArgs>(e => {
				bool bRetry;
				Action action;
				RetryableServiceProxy.stop(key, out bRetry, out action);

				if (e.Error != null) {
					Logger.Error(e.Error.ToString());
					if (bRetry) {
						Logger.Info("{0} retry(only once)", key);
						RetryableServiceProxy.start(key, action, false);
						return;
					}

					callback(ResourceResult.Error);
					return;
				}

				callback(e.Result);
			})), true);
        }

        /// <summary>
        /// Relays the export completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_exportUserTrcProfileCompleted(object sender, exportUserTrcProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<exportUserTrcProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Updates a user TRC profile with the values in props, adding iotId 1 when absent, and
        /// reports the server's ResourceResult.
        /// </summary>
        public void UpdateUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling UpdateUserTrcProfile");

            if (!props.Contains("iotId"))
            {
                props.Add("iotId", (uint)1);
            }

			string key = String.Format("CmsService_updateUserTrcProfile_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key,
				() => ServiceProxy.updateUserTrcProfileAsync(props, new Action<updateUserTrcProfileCompletedEventArgs>(e => {
				bool bRetry;
				Action action;
				RetryableServiceProxy.stop(key, out bRetry, out action);

				if (e.Error != null) {
					Logger.Error(e.Error.ToString());
					if (bRetry) {
						Logger.Info("{0} retry(only once)", key);
						RetryableServiceProxy.start(key, action, false);
						return;
					}

					callback(ResourceResult.Error);
					return;
				}

				callback(e.Result);
			})), true);
        }

        /// <summary>
        /// Relays the update completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_updateUserTrcProfileCompleted(object sender, updateUserTrcProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<updateUserTrcProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Fetches one user TRC profile selected by props. On success the callback gets the
        /// server's status and a PropDict of profile data.
        /// </summary>
        public void GetUserTrcProfile(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling getUserTrcResourceList");

            if (!props.Contains("iotId"))
            {
                props.Add("iotId", (uint)1);
            }

			string key = String.Format("CmsService_getUserTrcProfile_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key,
				() => ServiceProxy.getUserTrcProfileAsync(props, new Action<getUserTrcProfileCompletedEventArgs>(e => {
				bool bRetry;
				Action action;
				RetryableServiceProxy.stop(key, out bRetry, out action);

				if (e.Error != null) {
					Logger.Error(e.Error.ToString());
					if (bRetry) {
						Logger.Info("{0} retry(only once)", key);
						RetryableServiceProxy.start(key, action, false);
						return;
					}

					// The profile data is null on this path, so callers must check the status
					// before reading it.
					callback(ResourceResult.Error, null);
					return;
				}

				callback(e.status, e.Result);
			})), true);
        }

        /// <summary>
        /// Relays the single-profile completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_getUserTrcProfileCompleted(object sender, getUserTrcProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getUserTrcProfileCompletedEventArgs>;
            callback(e);
        }

		public void GetColorReplaceResourceList(string resSet, Action<ServiceResult, PropArray> callback)
		{
		}

		public void GetColorReplaceProfileProp(string resSet, string resFile, Action<ServiceResult, PropDict> callback)
		{
		}

		public void GetDensityAdjustmentPropertyList(string name, string comment, Action<ServiceResult, PropDict> callback)
		{
		}

        /// <summary>
        /// Lists density adjustment profiles in resSet with a fixed iotId of 1. It mirrors
        /// GetUserTrcResourceList: a list and status on success, or Error and null after a failed
        /// retry.
        /// </summary>
        public void GetDensityAdjustProfileList(string resSet, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getDensityAdjustList: resSet=%s", resSet);

			uint iotId = 1;

			// A cmdId of 3, for example, yields the key
			// "CmsService_getDensityAdjustProfileList_3", which ties the start, the stop and any
			// restart of this one request together.
			string key = String.Format("CmsService_getDensityAdjustProfileList_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key,
				() => ServiceProxy.getDensityAdjustProfileListAsync(iotId, resSet, new Action<getDensityAdjustProfileListCompletedEventArgs>(e => {
				bool bRetry;
				Action action;
				RetryableServiceProxy.stop(key, out bRetry, out action);

				if (e.Error != null) {
					Logger.Error(e.Error.ToString());
					if (bRetry) {
						Logger.Info("{0} retry(only once)", key);
						RetryableServiceProxy.start(key, action, false);
						return;
					}

					callback(ResourceResult.Error, null);
					return;
				}

				// Both values come from the proxy's event arguments: status from e.status and the
				// profile list from e.Result.
				callback(e.status, e.Result);
			})), true);
        }

        /// <summary>
        /// Relays the density list completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_getDensityAdjustProfileListCompleted(object sender, getDensityAdjustProfileListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getDensityAdjustProfileListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Imports a density adjustment profile described by dict. The bForce read serves only the
        /// log line, and a missing iotId defaults to 1.
        /// </summary>
        public void ImportDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            bool force = dict.Get<bool>("bForce");
            Logger.Debug("calling ImportDensityAdjustProfile: bForce=%d", force);
            if (!dict.Contains("iotId"))
            {
                dict.Add("iotId", (uint)1);
            }

			string key = String.Format("CmsService_importDensityAdjustProfile_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key,
				() => ServiceProxy.importDensityAdjustProfileAsync(dict, new Action<importDensityAdjustProfileCompletedEventArgs>(e => {
				bool bRetry;
				Action action;
				RetryableServiceProxy.stop(key, out bRetry, out action);

				if (e.Error != null) {
					Logger.Error(e.Error.ToString());
					// The stored action resends the same dict, so a retried import carries exactly
					// the entries of the first attempt.
					if (bRetry) {
						Logger.Info("{0} retry(only once)", key);
						RetryableServiceProxy.start(key, action, false);
						return;
					}

					callback(ResourceResult.Error);
					return;
				}

				callback(e.Result);
			})), true);
        }

        /// <summary>
        /// Relays the density import completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_importDensityAdjustProfileCompleted(object sender, importDensityAdjustProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<importDensityAdjustProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Deletes a density adjustment profile. The profile to remove and the force flag both
        /// travel inside dict.
        /// </summary>
        public void DeleteDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            bool force = dict.Get<bool>("bForce");
            Logger.Debug("calling DeleteDensityAdjustProfile: bForce=%d", force);
            if (!dict.Contains("iotId"))
            {
                dict.Add("iotId", (uint)1);
            }

			string key = String.Format("CmsService_deleteDensityAdjustProfile_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key,
				() => ServiceProxy.deleteDensityAdjustProfileAsync(dict, new Action<deleteDensityAdjustProfileCompletedEventArgs>(e => {
				bool bRetry;
				Action action;
				RetryableServiceProxy.stop(key, out bRetry, out action);

				if (e.Error != null) {
					Logger.Error(e.Error.ToString());
					if (bRetry) {
						Logger.Info("{0} retry(only once)", key);
						RetryableServiceProxy.start(key, action, false);
						return;
					}

					callback(ResourceResult.Error);
					return;
				}

				callback(e.Result);
			})), true);
        }

        /// <summary>
        /// Relays the density delete completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_deleteDensityAdjustProfileCompleted(object sender, deleteDensityAdjustProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<deleteDensityAdjustProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Copies a density adjustment profile, using the same default iotId and single-retry path
        /// as the other wrappers.
        /// </summary>
        public void CopyDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            bool force = dict.Get<bool>("bForce");
            Logger.Debug("calling CopyDensityAdjustProfile: bForce=%d", force);
            if (!dict.Contains("iotId"))
            {
                dict.Add("iotId", (uint)1);
            }

			string key = String.Format("CmsService_copyDensityAdjustProfile_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key,
				() => ServiceProxy.copyDensityAdjustProfileAsync(dict, new Action<copyDensityAdjustProfileCompletedEventArgs>(e => {
				bool bRetry;
				Action action;
				RetryableServiceProxy.stop(key, out bRetry, out action);

				if (e.Error != null) {
					Logger.Error(e.Error.ToString());
					if (bRetry) {
						Logger.Info("{0} retry(only once)", key);
						RetryableServiceProxy.start(key, action, false);
						return;
					}

					callback(ResourceResult.Error);
					return;
				}

				callback(e.Result);
			})), true);
        }

        /// <summary>
        /// Relays the density copy completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_copyDensityAdjustProfileCompleted(object sender, copyDensityAdjustProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<copyDensityAdjustProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Exports a density adjustment profile. Like the TRC export, it logs no bForce value.
        /// </summary>
        public void ExportDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling ExportDensityAdjustProfile");
            if (!dict.Contains("iotId"))
            {
                dict.Add("iotId", (uint)1);
            }

			string key = String.Format("CmsService_exportDensityAdjustProfile_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key,
				() => ServiceProxy.exportDensityAdjustProfileAsync(dict, new Action<exportDensityAdjustProfileCompletedEventArgs>(e => {
				bool bRetry;
				Action action;
				RetryableServiceProxy.stop(key, out bRetry, out action);

				if (e.Error != null) {
					Logger.Error(e.Error.ToString());
					if (bRetry) {
						Logger.Info("{0} retry(only once)", key);
						RetryableServiceProxy.start(key, action, false);
						return;
					}

					callback(ResourceResult.Error);
					return;
				}

				callback(e.Result);
			})), true);
        }

        /// <summary>
        /// Relays the density export completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_exportDensityAdjustProfileCompleted(object sender, exportDensityAdjustProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<exportDensityAdjustProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Updates a density adjustment profile. Unlike the TRC update, it also reads bForce for
        /// the debug log.
        /// </summary>
        public void UpdateDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            bool force = dict.Get<bool>("bForce");
            Logger.Debug("calling updateDensityAdjustProfile: bForce=%d", force);
            if (!dict.Contains("iotId"))
            {
                dict.Add("iotId", (uint)1);
            }

			string key = String.Format("CmsService_updateDensityAdjustProfile_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key,
				() => ServiceProxy.updateDensityAdjustProfileAsync(dict, new Action<updateDensityAdjustProfileCompletedEventArgs>(e => {
				bool bRetry;
				Action action;
				RetryableServiceProxy.stop(key, out bRetry, out action);

				if (e.Error != null) {
					Logger.Error(e.Error.ToString());
					if (bRetry) {
						Logger.Info("{0} retry(only once)", key);
						RetryableServiceProxy.start(key, action, false);
						return;
					}

					callback(ResourceResult.Error);
					return;
				}

				callback(e.Result);
			})), true);
        }

        /// <summary>
        /// Relays the density update completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_updateDensityAdjustProfileCompleted(object sender, updateDensityAdjustProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<updateDensityAdjustProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Fetches one density adjustment profile selected by dict, returning the server's status
        /// and a PropDict of profile data, or Error and null.
        /// </summary>
        public void GetDensityAdjustProfile(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling getDensityAdjustResourceList");

            if (!dict.Contains("iotId"))
            {
                dict.Add("iotId", (uint)1);
            }

			string key = String.Format("CmsService_getDensityAdjustProfile_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key,
				() => ServiceProxy.getDensityAdjustProfileAsync(dict, new Action<getDensityAdjustProfileCompletedEventArgs>(e => {
				bool bRetry;
				Action action;
				RetryableServiceProxy.stop(key, out bRetry, out action);

				if (e.Error != null) {
					Logger.Error(e.Error.ToString());
					if (bRetry) {
						Logger.Info("{0} retry(only once)", key);
						RetryableServiceProxy.start(key, action, false);
						return;
					}

					callback(ResourceResult.Error, null);
					return;
				}

				callback(e.status, e.Result);
			})), true);
        }

        /// <summary>
        /// Relays the single density profile completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_getDensityAdjustProfileCompleted(object sender, getDensityAdjustProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getDensityAdjustProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Lists CMYK input profiles. p goes to the proxy untouched, with no iotId default added,
        /// so the server receives exactly what the caller built.
        /// </summary>
        public void GetCmykInputProfileResourceList(PropDict p, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getCMYKInputProfileList");

			string key = String.Format("CmsService_getCMYKInputProfileList_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key,
				() => ServiceProxy.getCMYKInputProfileListAsync(p, new Action<getCMYKInputProfileListCompletedEventArgs>(e => {
				bool bRetry;
				Action action;
				RetryableServiceProxy.stop(key, out bRetry, out action);

				if (e.Error != null) {
					Logger.Error(e.Error.ToString());
					if (bRetry) {
						Logger.Info("{0} retry(only once)", key);
						RetryableServiceProxy.start(key, action, false);
						return;
					}

					callback(ResourceResult.Error, null);
					return;
				}

				// On success the list arrives in e.Result and the server's status in e.status, the
				// same pairing the other list calls use.
				callback(e.status, e.Result);
			})), true);
        }

        /// <summary>
        /// Relays the CMYK list completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_getCMYKInputProfileListCompleted(object sender, getCMYKInputProfileListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getCMYKInputProfileListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Deletes the CMYK input profiles named in fileList. bForce and fileList are passed as
        /// separate arguments rather than in a PropDict, so no iotId is involved.
        /// </summary>
        public void DeleteCmykInputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteCmykInputProfile: bForce=%d", bForce);

			string key = String.Format("CmsService_deleteCMYKInputProfile_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key,
				() => ServiceProxy.deleteCMYKInputProfileAsync(bForce, fileList, new Action<deleteCMYKInputProfileCompletedEventArgs>(e => {
				bool bRetry;
				Action action;
				RetryableServiceProxy.stop(key, out bRetry, out action);

				if (e.Error != null) {
					Logger.Error(e.Error.ToString());
					if (bRetry) {
						Logger.Info("{0} retry(only once)", key);
						RetryableServiceProxy.start(key, action, false);
						return;
					}

					// A transport failure on the retried call also ends here, because the restart
					// under the same key passed false to start.
					callback(ResourceResult.Error);
					return;
				}

				callback(e.Result);
			})), true);
        }

        /// <summary>
        /// Relays the CMYK delete completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_deleteCMYKInputProfileCompleted(object sender, deleteCMYKInputProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<deleteCMYKInputProfileCompletedEventArgs>;
            callback(e);
        }
    }
}
