/*
 * Exposes colour-management operations for user TRC profiles, density-adjust profiles and CMYK
 * input profile lists as callback-style calls over an asynchronous service proxy. Each method with
 * a body builds a key from RetryableServiceProxy.cmdId. It hands RetryableServiceProxy.start a
 * delegate that creates a request object and issues the matching ServiceProxy async call, then
 * handles the reply in an inline completion delegate. That completion calls
 * RetryableServiceProxy.stop first to get a retry flag and the original action. On error it either
 * restarts that action under the same key or reports ResourceResult.Error; on success it forwards
 * the server's status unchanged. Most PropDict-based methods add "iotId" = 1 to the caller's
 * dictionary when it is absent.
 */
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;
using System;
using System.ServiceModel;

namespace VELDEVAN.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        public void GetUserTrcPropertyList( string name, Action<ServiceResult, PropDict> callback )
        {
        }

        /// <summary>
        /// Requests the user TRC profile list for one resource set. Unlike the PropDict-based
        /// methods, it puts iotId straight on the request object. A TimeoutException is reported as
        /// ResourceResult.TimeOut with a null list and is not retried. Any other error gets one
        /// restart when stop allows it, and otherwise ends as ResourceResult.Error with a null
        /// list.
        /// </summary>
        public void GetUserTrcResourceList( string resSet, Action<ResourceResult, PropArray> callback )
        {
            Logger.Debug( "calling getUserTrcResourceList: resSet=%s", resSet );

            // Fixed value sent as the request's iotId; the closure captures it, so a restarted
            // attempt sends the same value.
            uint iotId = 1;
            // The key embeds cmdId as read at call time; for example, with cmdId 7 the key is
            // "CmsService_getUserTrcProfileList_7". start, stop and the retry must all use this
            // one string, so it is computed once here and captured by both delegates.
            var key = string.Format( "CmsService_getUserTrcProfileList_{0}", RetryableServiceProxy.cmdId );

            // The delegate given to start is the action that stop later hands back for a retry.
            // The trailing true is passed only on this first start; a restart passes false
            // instead.
            RetryableServiceProxy.start( key, delegate
            {
                // A new request object is built each time the action runs, so a restart never
                // reuses the previous attempt's request instance.
                getUserTrcProfileList param = new getUserTrcProfileList();
                param.iotId = iotId;
                param.resourceSet = resSet;

                // The reply is handled only inside this inline delegate; the outer method returns
                // nothing and reports solely through callback.
                ServiceProxy.getUserTrcProfileListAsync( param, delegate (getUserTrcProfileListCompletedEventArgs e)
                {
                    bool retry;
                    Action action;

                    // stop is called on every completion before any branch, success or failure,
                    // and supplies the retry flag and the action that the error path below may
                    // rerun.
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // Timeouts skip the retry branch entirely, even when stop reported that a
                        // retry is allowed.
                        if (e.Error is TimeoutException)
                        {
                            Logger.Error("GetUserTrcResourceList error:TimeoutException)");
                            callback(ResourceResult.TimeOut, null);
                        }
                        else
                        {
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Restarts the same action under the same key, passing false where
                                // the first start passed true. The log text marks this as the only
                                // retry.
                                RetryableServiceProxy.start(key, action, false);
                                // Returning here keeps the failed attempt from also reporting
                                // Error; the restarted action's own completion invokes callback
                                // instead.
                                return;
                            }
                            Logger.Error("GetUserTrcResourceList error:{0}, key:{1})", e.Error, key);
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Status and list are passed through as received, including any
                        // non-success status. e.Result is read only on this no-error path.
                        callback(e.Result.status, e.Result.resInfo);
                    }
                });
            }, true );
        }

        /// <summary>
        /// Invokes the Action carried in UserState with these args. It relies on UserState being an
        /// Action of exactly this args type, because the as-cast yields null for anything else.
        /// </summary>
        void ServiceProxy_getUserTrcProfileListCompleted( object sender, getUserTrcProfileListCompletedEventArgs e )
        {
            ( e.UserState as Action<getUserTrcProfileListCompletedEventArgs> )( e );
        }

        /// <summary>
        /// Sends the caller's property dictionary as an import request and reports only a
        /// ResourceResult. Any error, a timeout included, gets one restart when stop allows it, and
        /// otherwise becomes ResourceResult.Error.
        /// </summary>
        public void ImportUserTrcProfile( PropDict props, Action<ResourceResult> callback )
        {
            // bForce is read only so it can be logged; the flag itself reaches the server inside
            // props.
            var bForce = props.Get<bool>( "bForce" );
            Logger.Debug( "calling InportUserTrcProfile: bForce=%d", bForce );

            // Adds iotId = 1 to the caller's own dictionary when the key is missing, so the caller
            // sees the added entry afterwards. A value that is already present is kept as is.
            if ( !props.Contains( "iotId" ) )
            {
                props.Add<uint>( "iotId", 1 );
            }

            var key = string.Format( "CmsService_importUserTrcProfile_{0}", RetryableServiceProxy.cmdId );

            RetryableServiceProxy.start( key, delegate
            {
                importUserTrcProfile param = new importUserTrcProfile();
                // props is the caller's object captured by reference, so a restart sends the
                // dictionary as it stands when the action reruns.
                param.props = props;

                ServiceProxy.importUserTrcProfileAsync( param, delegate (importUserTrcProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action action;

                    // Runs before the error check, matching every other completion in this class.
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Unlike GetUserTrcResourceList, no return is needed; the else branch
                            // already keeps this path from invoking callback, and the rerun's
                            // completion reports instead.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // The server's result enum is forwarded unchanged.
                        callback(e.Result.result);
                    }
                });
            }, true );
        }

        /// <summary>
        /// Same UserState dispatch as the other handlers, for import completions.
        /// </summary>
        void ServiceProxy_importUserTrcProfileCompleted( object sender, importUserTrcProfileCompletedEventArgs e )
        {
            ( e.UserState as Action<importUserTrcProfileCompletedEventArgs> )( e );
        }

        /// <summary>
        /// Same flow as ImportUserTrcProfile, but it sends a delete request built from the same
        /// props dictionary.
        /// </summary>
        public void DeleteUserTrcProfile( PropDict props, Action<ResourceResult> callback )
        {
            var bForce = props.Get<bool>( "bForce" );
            Logger.Debug( "calling DeleteUserTrcProfile: bForce=%d", bForce );
            // Mutates the caller's dictionary in the same way as the import path.
            if ( !props.Contains( "iotId" ) )
            {
                props.Add<uint>( "iotId", 1 );
            }

            var key = string.Format( "CmsService_deleteUserTrcProfile_{0}", RetryableServiceProxy.cmdId );

            RetryableServiceProxy.start( key, delegate
            {
                deleteUserTrcProfile param = new deleteUserTrcProfile();
                param.props = props;

                ServiceProxy.deleteUserTrcProfileAsync( param, delegate (deleteUserTrcProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action action;

                    // Gets the retry decision for this key before the outcome is inspected.
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // A single restart under the same key; callback is left to the rerun's
                            // completion.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // Reached when stop reports no retry, including after the restarted
                            // attempt also fails.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                });
            }, true );
        }

        /// <summary>
        /// UserState must hold an Action taking delete completion args.
        /// </summary>
        void ServiceProxy_deleteUserTrcProfileCompleted( object sender, deleteUserTrcProfileCompletedEventArgs e )
        {
            ( e.UserState as Action<deleteUserTrcProfileCompletedEventArgs> )( e );
        }

        /// <summary>
        /// Copy request with the same defaulting, retry and pass-through behaviour as the other TRC
        /// profile operations.
        /// </summary>
        public void CopyUserTrcProfile( PropDict props, Action<ResourceResult> callback )
        {
            var bForce = props.Get<bool>( "bForce" );
            // bForce is logged only; the request carries it inside props.
            Logger.Debug( "calling CopyUserTrcProfile: bForce=%d", bForce );
            if ( !props.Contains( "iotId" ) )
            {
                props.Add<uint>( "iotId", 1 );
            }

            var key = string.Format( "CmsService_copyUserTrcProfile_{0}", RetryableServiceProxy.cmdId );

            RetryableServiceProxy.start( key, delegate
            {
                copyUserTrcProfile param = new copyUserTrcProfile();
                param.props = props;

                ServiceProxy.copyUserTrcProfileAsync( param, delegate (copyUserTrcProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action action;

                    // Obtains the retry flag and action for this copy key.
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Reruns the copy action once, sending the same captured props.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // A non-success copy result still arrives here, because only transport
                        // errors take the error branch.
                        callback(e.Result.result);
                    }
                });
            }, true );
        }

        /// <summary>
        /// Dispatches copy completions through the Action in UserState.
        /// </summary>
        void ServiceProxy_copyUserTrcProfileCompleted( object sender, copyUserTrcProfileCompletedEventArgs e )
        {
            ( e.UserState as Action<copyUserTrcProfileCompletedEventArgs> )( e );
        }

        /// <summary>
        /// Export request; unlike import, delete and copy, it does not read or log bForce before
        /// sending.
        /// </summary>
        public void ExportUserTrcProfile( PropDict props, Action<ResourceResult> callback )
        {
            Logger.Debug( "calling ExportUserTrcProfile" );
            // iotId defaulting happens here too, so the caller's dictionary gains the key when
            // absent.
            if ( !props.Contains( "iotId" ) )
            {
                props.Add<uint>( "iotId", 1 );
            }

            var key = string.Format( "CmsService_exportUserTrcProfile_{0}", RetryableServiceProxy.cmdId );

            RetryableServiceProxy.start( key, delegate
            {
                exportUserTrcProfile param = new exportUserTrcProfile();
                param.props = props;

                ServiceProxy.exportUserTrcProfileAsync( param, delegate (exportUserTrcProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action action;

                    // Called first on completion, so the retry decision is made before the error
                    // is examined.
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // One restart under the same key; nothing reaches callback from this
                            // attempt.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                });
            }, true );
        }

        /// <summary>
        /// Dispatches export completions through the Action in UserState.
        /// </summary>
        void ServiceProxy_exportUserTrcProfileCompleted( object sender, exportUserTrcProfileCompletedEventArgs e )
        {
            ( e.UserState as Action<exportUserTrcProfileCompletedEventArgs> )( e );
        }

        /// <summary>
        /// Update request. Like GetUserTrcResourceList, it reports a TimeoutException as
        /// ResourceResult.TimeOut without retrying, and gives other errors one restart before
        /// ResourceResult.Error.
        /// </summary>
        public void UpdateUserTrcProfile( PropDict props, Action<ResourceResult> callback )
        {
            Logger.Debug( "calling UpdateUserTrcProfile" );
            if ( !props.Contains( "iotId" ) )
            {
                props.Add<uint>( "iotId", 1 );
            }

            var key = string.Format( "CmsService_updateUserTrcProfile_{0}", RetryableServiceProxy.cmdId );

            RetryableServiceProxy.start( key, delegate
            {
                updateUserTrcProfile param = new updateUserTrcProfile();
                param.props = props;

                ServiceProxy.updateUserTrcProfileAsync( param, delegate (updateUserTrcProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action action;

                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // The timeout check comes before the retry check, so a timeout always ends
                        // the call even when stop allows a retry.
                        if (e.Error is TimeoutException)
                        {
                            Logger.Error("UpdateUserTrcProfile error:TimeoutException)");
                            callback(ResourceResult.TimeOut);
                        }
                        else
                        {
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Restarts with false, the flag used for every retry in this
                                // class.
                                RetryableServiceProxy.start(key, action, false);
                                // Prevents the Error callback below from running for an attempt
                                // that is being retried.
                                return;
                            }
                            Logger.Error("UpdateUserTrcProfile error:{0}, key:{1})", e.Error, key);
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // The server's update result is forwarded unchanged.
                        callback(e.Result.result);
                    }
                });
            }, true );
        }

        /// <summary>
        /// Dispatches update completions through the Action in UserState.
        /// </summary>
        void ServiceProxy_updateUserTrcProfileCompleted( object sender, updateUserTrcProfileCompletedEventArgs e )
        {
            ( e.UserState as Action<updateUserTrcProfileCompletedEventArgs> )( e );
        }

        /// <summary>
        /// Fetches a single user TRC profile described by props and returns its properties as a
        /// PropDict alongside a status. On a final error the dictionary argument is null.
        /// </summary>
        public void GetUserTrcProfile( PropDict props, Action<ResourceResult, PropDict> callback )
        {
            Logger.Debug( "calling getUserTrcResourceList" );
            if ( !props.Contains( "iotId" ) )
            {
                // Same iotId defaulting as the other TRC profile calls.
                props.Add<uint>( "iotId", 1 );
            }

            var key = string.Format( "CmsService_getUserTrcProfile_{0}", RetryableServiceProxy.cmdId );

            RetryableServiceProxy.start( key, delegate
            {
                getUserTrcProfile param = new getUserTrcProfile();
                param.props = props;

                ServiceProxy.getUserTrcProfileAsync( param, delegate (getUserTrcProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action action;

                    // Provides the retry flag and action before the outcome is inspected.
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // Callers must handle a null PropDict whenever the result is Error.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Status and profile properties come straight from the reply.
                        callback(e.Result.status, e.Result.resInfo);
                    }
                });
            }, true );
        }

        /// <summary>
        /// Dispatches single-profile completions through the Action in UserState.
        /// </summary>
        void ServiceProxy_getUserTrcProfileCompleted( object sender, getUserTrcProfileCompletedEventArgs e )
        {
            ( e.UserState as Action<getUserTrcProfileCompletedEventArgs> )( e );
        }

        public void GetColorReplaceResourceList( string resSet, Action<ServiceResult, PropArray> callback )
        {
        }

        public void GetColorReplaceProfileProp( string resSet, string resFile, Action<ServiceResult, PropDict> callback )
        {
        }

        public void GetDensityAdjustmentPropertyList( string name, string comment, Action<ServiceResult, PropDict> callback )
        {
        }

        /// <summary>
        /// Density-adjust counterpart of GetUserTrcResourceList, with a fixed iotId on the request.
        /// It has no separate timeout branch, so a timeout is treated like any other error: one
        /// restart, then Error with a null list.
        /// </summary>
        public void GetDensityAdjustProfileList( string resSet, Action<ResourceResult, PropArray> callback )
        {
            Logger.Debug( "calling getDensityAdjustList: resSet=%s", resSet );

            // Constant iotId captured by the closure and resent unchanged on a restart.
            uint iotId = 1;

            // Key built from cmdId now; for example, with cmdId 12 the key is
            // "CmsService_getDensityAdjustProfileList_12".
            var key = string.Format( "CmsService_getDensityAdjustProfileList_{0}", RetryableServiceProxy.cmdId );

            RetryableServiceProxy.start( key, delegate
            {
                getDensityAdjustProfileList param = new getDensityAdjustProfileList();
                param.iotId = iotId;
                param.resourceSet = resSet;

                ServiceProxy.getDensityAdjustProfileListAsync( param, delegate (getDensityAdjustProfileListCompletedEventArgs e)
                {
                    bool retry;
                    Action action;

                    // stop is called on every completion before branching.
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The single allowed restart; its completion reports to callback.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // List and status are forwarded as received.
                        callback(e.Result.status, e.Result.resInfo);
                    }
                });
            }, true );
        }

        /// <summary>
        /// Dispatches density-adjust list completions through the Action in UserState.
        /// </summary>
        void ServiceProxy_getDensityAdjustProfileListCompleted( object sender, getDensityAdjustProfileListCompletedEventArgs e )
        {
            ( e.UserState as Action<getDensityAdjustProfileListCompletedEventArgs> )( e );
        }

        /// <summary>
        /// Imports a density-adjust profile from dict, with the same defaulting and single-retry
        /// flow as the TRC import.
        /// </summary>
        public void ImportDensityAdjustProfile( PropDict dict, Action<ResourceResult> callback )
        {
            var bForce = dict.Get<bool>( "bForce" );
            Logger.Debug( "calling ImportDensityAdjustProfile: bForce=%d", bForce );
            // Adds iotId = 1 to the caller's dictionary only when the key is missing.
            if ( !dict.Contains( "iotId" ) )
            {
                dict.Add<uint>( "iotId", 1 );
            }

            var key = string.Format( "CmsService_importDensityAdjustProfile_{0}", RetryableServiceProxy.cmdId );

            RetryableServiceProxy.start( key, delegate
            {
                importDensityAdjustProfile param = new importDensityAdjustProfile();
                // The request carries the caller's dict object, which the closure captures, so a
                // rerun sends it as it then stands.
                param.dict = dict;

                ServiceProxy.importDensityAdjustProfileAsync( param, delegate (importDensityAdjustProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action action;

                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Restart under the same key, passing false; no callback from this
                            // attempt.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // The server's import result is forwarded unchanged.
                        callback(e.Result.result);
                    }
                });
            }, true );
        }

        /// <summary>
        /// Dispatches density-adjust import completions through the Action in UserState.
        /// </summary>
        void ServiceProxy_importDensityAdjustProfileCompleted( object sender, importDensityAdjustProfileCompletedEventArgs e )
        {
            ( e.UserState as Action<importDensityAdjustProfileCompletedEventArgs> )( e );
        }

        /// <summary>
        /// Deletes a density-adjust profile; the flow is identical to ImportDensityAdjustProfile
        /// apart from the request type.
        /// </summary>
        public void DeleteDensityAdjustProfile( PropDict dict, Action<ResourceResult> callback )
        {
            var bForce = dict.Get<bool>( "bForce" );
            // bForce is logged only; it travels to the server inside dict.
            Logger.Debug( "calling DeleteDensityAdjustProfile: bForce=%d", bForce );
            if ( !dict.Contains( "iotId" ) )
            {
                dict.Add<uint>( "iotId", 1 );
            }

            var key = string.Format( "CmsService_deleteDensityAdjustProfile_{0}", RetryableServiceProxy.cmdId );

            RetryableServiceProxy.start( key, delegate
            {
                deleteDensityAdjustProfile param = new deleteDensityAdjustProfile();
                param.dict = dict;

                ServiceProxy.deleteDensityAdjustProfileAsync( param, delegate (deleteDensityAdjustProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action action;

                    // Retry flag and action come from stop before the result is examined.
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The single restart; its completion will call back.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                });
            }, true );
        }

        /// <summary>
        /// Dispatches density-adjust delete completions through the Action in UserState.
        /// </summary>
        void ServiceProxy_deleteDensityAdjustProfileCompleted( object sender, deleteDensityAdjustProfileCompletedEventArgs e )
        {
            ( e.UserState as Action<deleteDensityAdjustProfileCompletedEventArgs> )( e );
        }

        /// <summary>
        /// Copies a density-adjust profile using the shared defaulting, restart and pass-through
        /// pattern.
        /// </summary>
        public void CopyDensityAdjustProfile( PropDict dict, Action<ResourceResult> callback )
        {
            var bForce = dict.Get<bool>( "bForce" );
            Logger.Debug( "calling CopyDensityAdjustProfile: bForce=%d", bForce );
            if ( !dict.Contains( "iotId" ) )
            {
                dict.Add<uint>( "iotId", 1 );
            }

            var key = string.Format( "CmsService_copyDensityAdjustProfile_{0}", RetryableServiceProxy.cmdId );

            RetryableServiceProxy.start( key, delegate
            {
                copyDensityAdjustProfile param = new copyDensityAdjustProfile();
                // The same caller-owned dict is sent on the first attempt and on any restart.
                param.dict = dict;

                ServiceProxy.copyDensityAdjustProfileAsync( param, delegate (copyDensityAdjustProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action action;

                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // One rerun under the same key, with false as the start flag.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                });
            }, true );
        }

        /// <summary>
        /// Dispatches density-adjust copy completions through the Action in UserState.
        /// </summary>
        void ServiceProxy_copyDensityAdjustProfileCompleted( object sender, copyDensityAdjustProfileCompletedEventArgs e )
        {
            ( e.UserState as Action<copyDensityAdjustProfileCompletedEventArgs> )( e );
        }

        /// <summary>
        /// Exports a density-adjust profile; like ExportUserTrcProfile, it does not read bForce.
        /// </summary>
        public void ExportDensityAdjustProfile( PropDict dict, Action<ResourceResult> callback )
        {
            Logger.Debug( "calling ExportDensityAdjustProfile" );
            if ( !dict.Contains( "iotId" ) )
            {
                // The caller's dict gains iotId = 1 when it has none.
                dict.Add<uint>( "iotId", 1 );
            }

            var key = string.Format( "CmsService_exportDensityAdjustProfile_{0}", RetryableServiceProxy.cmdId );

            RetryableServiceProxy.start( key, delegate
            {
                exportDensityAdjustProfile param = new exportDensityAdjustProfile();
                param.dict = dict;

                ServiceProxy.exportDensityAdjustProfileAsync( param, delegate (exportDensityAdjustProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action action;

                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The single restart; callback is left to the rerun's completion.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                });
            }, true );
        }

        /// <summary>
        /// Dispatches density-adjust export completions through the Action in UserState.
        /// </summary>
        void ServiceProxy_exportDensityAdjustProfileCompleted( object sender, exportDensityAdjustProfileCompletedEventArgs e )
        {
            ( e.UserState as Action<exportDensityAdjustProfileCompletedEventArgs> )( e );
        }

        /// <summary>
        /// Updates a density-adjust profile. Unlike UpdateUserTrcProfile, it has no timeout branch,
        /// so a timeout gets the same one restart as any other error.
        /// </summary>
        public void UpdateDensityAdjustProfile( PropDict dict, Action<ResourceResult> callback )
        {
            var bForce = dict.Get<bool>( "bForce" );
            // bForce is read only so it can be logged.
            Logger.Debug( "calling updateDensityAdjustProfile: bForce=%d", bForce );
            if ( !dict.Contains( "iotId" ) )
            {
                dict.Add<uint>( "iotId", 1 );
            }

            var key = string.Format( "CmsService_updateDensityAdjustProfile_{0}", RetryableServiceProxy.cmdId );

            RetryableServiceProxy.start( key, delegate
            {
                updateDensityAdjustProfile param = new updateDensityAdjustProfile();
                param.dict = dict;

                ServiceProxy.updateDensityAdjustProfileAsync( param, delegate (updateDensityAdjustProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action action;

                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Restart under the same key; this attempt does not call back.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // The update result is forwarded unchanged.
                        callback(e.Result.result);
                    }
                });
            }, true );
        }

        /// <summary>
        /// Dispatches density-adjust update completions through the Action in UserState.
        /// </summary>
        void ServiceProxy_updateDensityAdjustProfileCompleted( object sender, updateDensityAdjustProfileCompletedEventArgs e )
        {
            ( e.UserState as Action<updateDensityAdjustProfileCompletedEventArgs> )( e );
        }

        /// <summary>
        /// Fetches one density-adjust profile; the caller's dict goes into the request's props
        /// field, and a null PropDict accompanies a final Error.
        /// </summary>
        public void GetDensityAdjustProfile( PropDict dict, Action<ResourceResult, PropDict> callback )
        {
            Logger.Debug( "calling getDensityAdjustResourceList" );
            if ( !dict.Contains( "iotId" ) )
            {
                // Same iotId defaulting as the other density-adjust calls.
                dict.Add<uint>( "iotId", 1 );
            }

            var key = string.Format( "CmsService_getDensityAdjustProfile_{0}", RetryableServiceProxy.cmdId );

            RetryableServiceProxy.start( key, delegate
            {
                getDensityAdjustProfile param = new getDensityAdjustProfile();
                param.props = dict;

                ServiceProxy.getDensityAdjustProfileAsync( param, delegate (getDensityAdjustProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action action;

                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // One restart under the same key before Error is reported.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Status and profile properties are passed through from the reply.
                        callback(e.Result.status, e.Result.resInfo);
                    }
                });
            }, true );
        }

        /// <summary>
        /// Dispatches single density-adjust profile completions through the Action in UserState.
        /// </summary>
        void ServiceProxy_getDensityAdjustProfileCompleted( object sender, getDensityAdjustProfileCompletedEventArgs e )
        {
            ( e.UserState as Action<getDensityAdjustProfileCompletedEventArgs> )( e );
        }

        /// <summary>
        /// Lists CMYK input profiles. p is forwarded exactly as given, with no iotId defaulting,
        /// and a final error yields ResourceResult.Error with a null list.
        /// </summary>
        public void GetCmykInputProfileResourceList( PropDict p, Action<ResourceResult, PropArray> callback )
        {
            Logger.Debug( "calling getCMYKInputProfileList" );

            var key = string.Format( "CmsService_getCMYKInputProfileList_{0}", RetryableServiceProxy.cmdId );

            RetryableServiceProxy.start( key, delegate
            {
                getCMYKInputProfileList param = new getCMYKInputProfileList();
                // The caller's dictionary is sent without modification.
                param.props = p;

                ServiceProxy.getCMYKInputProfileListAsync( param, delegate (getCMYKInputProfileListCompletedEventArgs e)
                {
                    bool retry;
                    Action action;

                    // The retry decision for this key is fetched before the outcome is checked.
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The single allowed rerun; its completion delivers the callback.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Status and profile list are forwarded as received.
                        callback(e.Result.status, e.Result.resInfo);
                    }
                });
            }, true );
        }

        /// <summary>
        /// Dispatches CMYK input list completions through the Action in UserState.
        /// </summary>
        void ServiceProxy_getCMYKInputProfileListCompleted( object sender, getCMYKInputProfileListCompletedEventArgs e )
        {
            ( e.UserState as Action<getCMYKInputProfileListCompletedEventArgs> )( e );
        }
    }
}
