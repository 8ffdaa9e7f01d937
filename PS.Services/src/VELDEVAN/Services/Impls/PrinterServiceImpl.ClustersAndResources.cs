/*
 * Wraps each printer-service operation for clusters, tray assignment and print resources in the
 * same asynchronous request pattern. A public method builds a key from the operation name and
 * RetryableServiceProxy.cmdId, registers an action under that key with
 * RetryableServiceProxy.start, and the action sends a typed request through
 * ServiceBase.ServiceProxy with a completion lambda. On completion the lambda calls stop with the
 * same key, which reports whether a retry is allowed and hands back the action to rerun. On error,
 * a permitted retry re-registers that action with false; otherwise the caller's callback gets a
 * fixed failure value, and on success the callback gets fields of e.Result. The private *Completed
 * handlers invoke the typed delegate carried as a completion's user state.
 */
using VELDEVAN;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.Services.Impls
{
  public partial class PrinterServiceImpl : ServiceBase, IPrinterService
  {
    /// <summary>
    /// Expects e.UserState to be an Action taking this event-args type, the same shape as the
    /// lambdas the methods below pass to their Async calls. If the user state is anything else, the
    /// as-cast gives null and the invocation throws NullReferenceException rather than silently
    /// dropping the result.
    /// </summary>
    private void ServiceProxy_GetClusterListCompleted(object sender, GetClusterListCompletedEventArgs e)
    {
      (e.UserState as System.Action<GetClusterListCompletedEventArgs>)(e);
    }

    /// <summary>
    /// Asks the service for the assigned trays matching props and reports them with a success flag.
    /// The callback gets the server's resInfo and true on success, or an empty PropArray and false
    /// after a failure that is not retried. It is not called on the retry branch; that attempt's
    /// own completion calls it instead.
    /// </summary>
    public void GetAssignedTrayList(PropDict props, System.Action<PropArray, bool> callback)
    {
      Logger.Debug("calling GetAssignedTrayList");
      // The key combines the operation name with the current cmdId value, and the closures below
      // capture it, so start, stop and any retry all refer to the same string.
      string key = string.Format("PrinterService_GetAssignedTrayList_{0}", RetryableServiceProxy.cmdId);
      // The action passed here runs the request; the final true is the flag for the first attempt,
      // while the retry below passes false for the same key.
      RetryableServiceProxy.start(key, () =>
      {
        // The request object is built inside the action from the captured props, so a retried
        // trigger sends a fresh request with the same arguments.
        ServiceBase.ServiceProxy.GetAssignedTrayListAsync(new GetAssignedTrayList()
        {
          props = props
        }, new System.Action<GetAssignedTrayListCompletedEventArgs>((GetAssignedTrayListCompletedEventArgs e) =>
        {
          bool enableRetry;
          System.Action trigger;
          // stop is called before the error is examined, so the entry for this key is closed
          // first; enableRetry and trigger then decide the error path.
          RetryableServiceProxy.stop(key, out enableRetry, out trigger);
          if (e.Error != null)
          {
            Logger.Error(e.Error.ToString());
            // On a failed attempt with retry allowed, the same trigger is started again under the
            // same key and the method returns without calling the callback.
            if (enableRetry)
            {
              Logger.Info("{0} retry(only once)", key);
              RetryableServiceProxy.start(key, trigger, false);
              return;
            }
            // Failure result when no retry is allowed: an empty array, with false as the only sign
            // of failure.
            callback(new PropArray(), false);
          }
          else
            callback(e.Result.resInfo, true);
        }));
      }, true);
    }

    /// <summary>
    /// Same user-state dispatch as the other handlers, for tray-list completions.
    /// </summary>
    private void ServiceProxy_GetAssignedTrayListCompleted(object sender, GetAssignedTrayListCompletedEventArgs e)
    {
      (e.UserState as System.Action<GetAssignedTrayListCompletedEventArgs>)(e);
    }

    /// <summary>
    /// Sends a cluster-assignment change described by props and passes the server's dict to result.
    /// A final failure passes a new empty PropDict, with no separate failure flag, so callers have
    /// to interpret an empty dictionary themselves.
    /// </summary>
    public void SetClusterAssign(PropDict props, System.Action<PropDict> result)
    {
      Logger.Debug("calling SetClusterAssign");
      string key = string.Format("PrinterService_SetClusterAssign_{0}", RetryableServiceProxy.cmdId);
      RetryableServiceProxy.start(key, () =>
      {
        ServiceBase.ServiceProxy.SetClusterAssignAsync(new SetClusterAssign()
        {
          props = props
        }, new System.Action<SetClusterAssignCompletedEventArgs>((SetClusterAssignCompletedEventArgs e) =>
        {
          bool enableRetry;
          System.Action trigger;
          RetryableServiceProxy.stop(key, out enableRetry, out trigger);
          if (e.Error != null)
          {
            Logger.Error(e.Error.ToString());
            if (enableRetry)
            {
              Logger.Info("{0} retry(only once)", key);
              RetryableServiceProxy.start(key, trigger, false);
              return;
            }
            // Reached only when the attempt failed and stop did not allow a retry.
            result(new PropDict());
          }
          else
            result(e.Result.dict);
        }));
      }, true);
    }

    /// <summary>
    /// Routes a SetClusterAssign completion to the callback in its user state.
    /// </summary>
    private void ServiceProxy_SetClusterAssignCompleted(object sender, SetClusterAssignCompletedEventArgs e)
    {
      (e.UserState as System.Action<SetClusterAssignCompletedEventArgs>)(e);
    }

    /// <summary>
    /// Sends a tray assignment made of the arys array plus props, then reports e.Result.dict, or an
    /// empty PropDict after a failure that is not retried.
    /// </summary>
    public void SetTrayAssign(PropArray arys, PropDict props, System.Action<PropDict> result)
    {
      Logger.Debug("calling SetTrayAssign");
      string key = string.Format("PrinterService_SetTrayAssign_{0}", RetryableServiceProxy.cmdId);
      RetryableServiceProxy.start(key, () =>
      {
        // Both arguments are captured and copied into the request each time the action runs, so a
        // retry resends the same array and dictionary references.
        ServiceBase.ServiceProxy.SetTrayAssignAsync(new SetTrayAssign()
        {
          arys = arys,
          props = props
        }, new System.Action<SetTrayAssignCompletedEventArgs>((SetTrayAssignCompletedEventArgs e) =>
        {
          bool enableRetry;
          System.Action trigger;
          RetryableServiceProxy.stop(key, out enableRetry, out trigger);
          if (e.Error != null)
          {
            Logger.Error(e.Error.ToString());
            if (enableRetry)
            {
              Logger.Info("{0} retry(only once)", key);
              RetryableServiceProxy.start(key, trigger, false);
              return;
            }
            result(new PropDict());
          }
          else
            result(e.Result.dict);
        }));
      }, true);
    }

    /// <summary>
    /// Routes a SetTrayAssign completion to the callback in its user state.
    /// </summary>
    private void ServiceProxy_SetTrayAssignCompleted(object sender, SetTrayAssignCompletedEventArgs e)
    {
      (e.UserState as System.Action<SetTrayAssignCompletedEventArgs>)(e);
    }

    /// <summary>
    /// Requests a cluster-list export for props and returns the response dict. It follows the same
    /// retry and empty-dictionary failure rules as SetClusterAssign.
    /// </summary>
    public void ClusterListExport(PropDict props, System.Action<PropDict> result)
    {
      Logger.Debug("calling ClusterListExport");
      string key = string.Format("PrinterService_ClusterListExport_{0}", RetryableServiceProxy.cmdId);
      RetryableServiceProxy.start(key, () =>
      {
        ServiceBase.ServiceProxy.ClusterListExportAsync(new ClusterListExport()
        {
          props = props
        }, new System.Action<ClusterListExportCompletedEventArgs>((ClusterListExportCompletedEventArgs e) =>
        {
          bool enableRetry;
          System.Action trigger;
          RetryableServiceProxy.stop(key, out enableRetry, out trigger);
          if (e.Error != null)
          {
            Logger.Error(e.Error.ToString());
            if (enableRetry)
            {
              Logger.Info("{0} retry(only once)", key);
              RetryableServiceProxy.start(key, trigger, false);
              return;
            }
            result(new PropDict());
          }
          else
            result(e.Result.dict);
        }));
      }, true);
    }

    /// <summary>
    /// Routes a ClusterListExport completion to the callback in its user state.
    /// </summary>
    private void ServiceProxy_ClusterListExportCompleted(object sender, ClusterListExportCompletedEventArgs e)
    {
      (e.UserState as System.Action<ClusterListExportCompletedEventArgs>)(e);
    }

    /// <summary>
    /// Counterpart of ClusterListExport for import; props goes out unchanged and the response dict,
    /// or an empty PropDict on final failure, comes back through result.
    /// </summary>
    public void ClusterListImport(PropDict props, System.Action<PropDict> result)
    {
      Logger.Debug("calling ClusterListImport");
      string key = string.Format("PrinterService_ClusterListImport_{0}", RetryableServiceProxy.cmdId);
      RetryableServiceProxy.start(key, () =>
      {
        ServiceBase.ServiceProxy.ClusterListImportAsync(new ClusterListImport()
        {
          props = props
        }, new System.Action<ClusterListImportCompletedEventArgs>((ClusterListImportCompletedEventArgs e) =>
        {
          bool enableRetry;
          System.Action trigger;
          RetryableServiceProxy.stop(key, out enableRetry, out trigger);
          if (e.Error != null)
          {
            Logger.Error(e.Error.ToString());
            if (enableRetry)
            {
              Logger.Info("{0} retry(only once)", key);
              RetryableServiceProxy.start(key, trigger, false);
              return;
            }
            result(new PropDict());
          }
          else
            result(e.Result.dict);
        }));
      }, true);
    }

    /// <summary>
    /// Routes a ClusterListImport completion to the callback in its user state.
    /// </summary>
    private void ServiceProxy_ClusterListImportCompleted(object sender, ClusterListImportCompletedEventArgs e)
    {
      (e.UserState as System.Action<ClusterListImportCompletedEventArgs>)(e);
    }

    /// <summary>
    /// Fetches the default resource list for a given iotid and type. Success hands over
    /// e.Result.props; a final failure hands over an empty PropDict.
    /// </summary>
    public void GetDefaultPrinterResourceList(uint iotid, int type, System.Action<PropDict> callback)
    {
      Logger.Debug("calling GetDefaultPrinterResourceList");
      string key = string.Format("PrinterService_GetDefaultPrinterResourceList_{0}", RetryableServiceProxy.cmdId);
      RetryableServiceProxy.start(key, () =>
      {
        ServiceBase.ServiceProxy.GetDefaultPrinterResourceListAsync(new GetDefaultPrinterResourceList()
        {
          iotid = iotid,
          type = type
        }, new System.Action<GetDefaultPrinterResourceListCompletedEventArgs>((GetDefaultPrinterResourceListCompletedEventArgs e) =>
        {
          bool enableRetry;
          System.Action trigger;
          RetryableServiceProxy.stop(key, out enableRetry, out trigger);
          if (e.Error != null)
          {
            Logger.Error(e.Error.ToString());
            if (enableRetry)
            {
              Logger.Info("{0} retry(only once)", key);
              RetryableServiceProxy.start(key, trigger, false);
              return;
            }
            // An empty dictionary here means the call failed, since no status value accompanies
            // it.
            callback(new PropDict());
          }
          else
            callback(e.Result.props);
        }));
      }, true);
    }

    /// <summary>
    /// Routes a GetDefaultPrinterResourceList completion to the callback in its user state.
    /// </summary>
    private void ServiceProxy_GetDefaultPrinterResourceListCompleted(object sender, GetDefaultPrinterResourceListCompletedEventArgs e)
    {
      (e.UserState as System.Action<GetDefaultPrinterResourceListCompletedEventArgs>)(e);
    }

    /// <summary>
    /// Fetches resources for iotid, type and the named resource set, and passes both the server's
    /// status and its resInfo array to the callback.
    /// </summary>
    public void GetPrinterResourceList(uint iotid, int type, string rscSetName, System.Action<ResourceResult, PropArray> callback)
    {
      Logger.Debug("calling GetPrinterResourceList");
      string key = string.Format("PrinterService_GetPrinterResourceList_{0}", RetryableServiceProxy.cmdId);
      RetryableServiceProxy.start(key, () =>
      {
        ServiceBase.ServiceProxy.GetPrinterResourceListAsync(new GetPrinterResourceList()
        {
          iotid = iotid,
          type = type,
          rscSetName = rscSetName
        }, new System.Action<GetPrinterResourceListCompletedEventArgs>((GetPrinterResourceListCompletedEventArgs e) =>
        {
          bool enableRetry;
          System.Action trigger;
          RetryableServiceProxy.stop(key, out enableRetry, out trigger);
          if (e.Error != null)
          {
            Logger.Error(e.Error.ToString());
            if (enableRetry)
            {
              Logger.Info("{0} retry(only once)", key);
              RetryableServiceProxy.start(key, trigger, false);
              return;
            }
            // On final failure the array argument is null, not empty, so callbacks must check for
            // ResourceResult.Error or null before using it.
            callback(ResourceResult.Error, null);
          }
          else
            callback(e.Result.status, e.Result.resInfo);
        }));
      }, true);
    }

    /// <summary>
    /// Routes a GetPrinterResourceList completion to the callback in its user state.
    /// </summary>
    private void ServiceProxy_GetPrinterResourceListCompleted(object sender, GetPrinterResourceListCompletedEventArgs e)
    {
      (e.UserState as System.Action<GetPrinterResourceListCompletedEventArgs>)(e);
    }

    /// <summary>
    /// Sends inData to update a resource profile and reports only the server's ResourceResult.
    /// Transport errors with no retry left become ResourceResult.Error.
    /// </summary>
    public void UpdatePrintResourceProfile(PropDict inData, System.Action<ResourceResult> callback)
    {
      Logger.Debug("calling UpdatePrintResourceProfile");
      string key = string.Format("PrinterService_UpdatePrintResourceProfile_{0}", RetryableServiceProxy.cmdId);
      RetryableServiceProxy.start(key, () =>
      {
        ServiceBase.ServiceProxy.UpdatePrintResourceProfileAsync(new UpdatePrintResourceProfile()
        {
          inData = inData
        }, new System.Action<UpdatePrintResourceProfileCompletedEventArgs>((UpdatePrintResourceProfileCompletedEventArgs e) =>
        {
          bool enableRetry;
          System.Action trigger;
          RetryableServiceProxy.stop(key, out enableRetry, out trigger);
          if (e.Error != null)
          {
            Logger.Error(e.Error.ToString());
            if (enableRetry)
            {
              Logger.Info("{0} retry(only once)", key);
              RetryableServiceProxy.start(key, trigger, false);
              return;
            }
            // Failures reaching the caller look the same as a server-side Error result, because
            // both arrive as ResourceResult.Error.
            callback(ResourceResult.Error);
          }
          else
            callback(e.Result.result);
        }));
      }, true);
    }

    /// <summary>
    /// Routes an UpdatePrintResourceProfile completion to the callback in its user state.
    /// </summary>
    private void ServiceProxy_UpdatePrintResourceProfileCompleted(object sender, UpdatePrintResourceProfileCompletedEventArgs e)
    {
      (e.UserState as System.Action<UpdatePrintResourceProfileCompletedEventArgs>)(e);
    }

    /// <summary>
    /// Same request and result shape as UpdatePrintResourceProfile, aimed at the delete operation.
    /// Only the ResourceResult comes back.
    /// </summary>
    public void DeletePrintResourceProfile(PropDict inData, System.Action<ResourceResult> callback)
    {
      Logger.Debug("calling DeletePrintResourceProfile");
      string key = string.Format("PrinterService_DeletePrintResourceProfile_{0}", RetryableServiceProxy.cmdId);
      RetryableServiceProxy.start(key, () =>
      {
        ServiceBase.ServiceProxy.DeletePrintResourceProfileAsync(new DeletePrintResourceProfile()
        {
          inData = inData
        }, new System.Action<DeletePrintResourceProfileCompletedEventArgs>((DeletePrintResourceProfileCompletedEventArgs e) =>
        {
          bool enableRetry;
          System.Action trigger;
          RetryableServiceProxy.stop(key, out enableRetry, out trigger);
          if (e.Error != null)
          {
            Logger.Error(e.Error.ToString());
            if (enableRetry)
            {
              Logger.Info("{0} retry(only once)", key);
              RetryableServiceProxy.start(key, trigger, false);
              return;
            }
            callback(ResourceResult.Error);
          }
          else
            callback(e.Result.result);
        }));
      }, true);
    }

    /// <summary>
    /// Routes a DeletePrintResourceProfile completion to the callback in its user state.
    /// </summary>
    private void ServiceProxy_DeletePrintResourceProfileCompleted(object sender, DeletePrintResourceProfileCompletedEventArgs e)
    {
      (e.UserState as System.Action<DeletePrintResourceProfileCompletedEventArgs>)(e);
    }

    /// <summary>
    /// Copy operation with the same inData-in, ResourceResult-out contract and the same single
    /// re-registration on error.
    /// </summary>
    public void CopyPrintResourceProfile(PropDict inData, System.Action<ResourceResult> callback)
    {
      Logger.Debug("calling CopyPrintResourceProfile");
      string key = string.Format("PrinterService_CopyPrintResourceProfile_{0}", RetryableServiceProxy.cmdId);
      RetryableServiceProxy.start(key, () =>
      {
        ServiceBase.ServiceProxy.CopyPrintResourceProfileAsync(new CopyPrintResourceProfile()
        {
          inData = inData
        }, new System.Action<CopyPrintResourceProfileCompletedEventArgs>((CopyPrintResourceProfileCompletedEventArgs e) =>
        {
          bool enableRetry;
          System.Action trigger;
          RetryableServiceProxy.stop(key, out enableRetry, out trigger);
          if (e.Error != null)
          {
            Logger.Error(e.Error.ToString());
            if (enableRetry)
            {
              Logger.Info("{0} retry(only once)", key);
              RetryableServiceProxy.start(key, trigger, false);
              return;
            }
            callback(ResourceResult.Error);
          }
          else
            callback(e.Result.result);
        }));
      }, true);
    }

    /// <summary>
    /// Routes a CopyPrintResourceProfile completion to the callback in its user state.
    /// </summary>
    private void ServiceProxy_CopyPrintResourceProfileCompleted(object sender, CopyPrintResourceProfileCompletedEventArgs e)
    {
      (e.UserState as System.Action<CopyPrintResourceProfileCompletedEventArgs>)(e);
    }

    /// <summary>
    /// Export operation for a resource profile. The callback receives e.Result.result, or
    /// ResourceResult.Error when the failed attempt is not retried.
    /// </summary>
    public void ExportPrintResourceProfile(PropDict inData, System.Action<ResourceResult> callback)
    {
      Logger.Debug("calling ExportPrintResourceProfile");
      string key = string.Format("PrinterService_ExportPrintResourceProfile_{0}", RetryableServiceProxy.cmdId);
      RetryableServiceProxy.start(key, () =>
      {
        ServiceBase.ServiceProxy.ExportPrintResourceProfileAsync(new ExportPrintResourceProfile()
        {
          inData = inData
        }, new System.Action<ExportPrintResourceProfileCompletedEventArgs>((ExportPrintResourceProfileCompletedEventArgs e) =>
        {
          bool enableRetry;
          System.Action trigger;
          RetryableServiceProxy.stop(key, out enableRetry, out trigger);
          if (e.Error != null)
          {
            Logger.Error(e.Error.ToString());
            if (enableRetry)
            {
              Logger.Info("{0} retry(only once)", key);
              RetryableServiceProxy.start(key, trigger, false);
              return;
            }
            callback(ResourceResult.Error);
          }
          else
            callback(e.Result.result);
        }));
      }, true);
    }

    /// <summary>
    /// Routes an ExportPrintResourceProfile completion to the callback in its user state.
    /// </summary>
    private void ServiceProxy_ExportPrintResourceProfileCompleted(object sender, ExportPrintResourceProfileCompletedEventArgs e)
    {
      (e.UserState as System.Action<ExportPrintResourceProfileCompletedEventArgs>)(e);
    }

    /// <summary>
    /// The import operation keeps the lower-case name throughout: the method, key text, request
    /// type, Async call and event args all use it. Renaming one part alone would break the match
    /// with the proxy types.
    /// </summary>
    public void importPrintResourceProfile(PropDict inData, System.Action<ResourceResult> callback)
    {
      Logger.Debug("calling importPrintResourceProfile");
      string key = string.Format("PrinterService_importPrintResourceProfile_{0}", RetryableServiceProxy.cmdId);
      RetryableServiceProxy.start(key, () =>
      {
        ServiceBase.ServiceProxy.importPrintResourceProfileAsync(new importPrintResourceProfile()
        {
          inData = inData
        }, new System.Action<importPrintResourceProfileCompletedEventArgs>((importPrintResourceProfileCompletedEventArgs e) =>
        {
          bool enableRetry;
          System.Action trigger;
          RetryableServiceProxy.stop(key, out enableRetry, out trigger);
          if (e.Error != null)
          {
            Logger.Error(e.Error.ToString());
            if (enableRetry)
            {
              Logger.Info("{0} retry(only once)", key);
              RetryableServiceProxy.start(key, trigger, false);
              return;
            }
            callback(ResourceResult.Error);
          }
          else
            callback(e.Result.result);
        }));
      }, true);
    }

    /// <summary>
    /// Routes an importPrintResourceProfile completion to the callback in its user state.
    /// </summary>
    private void ServiceProxy_importPrintResourceProfileCompleted(object sender, importPrintResourceProfileCompletedEventArgs e)
    {
      (e.UserState as System.Action<importPrintResourceProfileCompletedEventArgs>)(e);
    }

    /// <summary>
    /// Queries printer information for inData and passes status plus the resInfo dictionary to the
    /// callback, like GetPrinterResourceList but with a PropDict.
    /// </summary>
    public void GetPrinterInfo(PropDict inData, System.Action<ResourceResult, PropDict> callback)
    {
      Logger.Debug("calling GetPrinterInfo");
      string key = string.Format("PrinterService_GetPrinterInfo_{0}", RetryableServiceProxy.cmdId);
      RetryableServiceProxy.start(key, () =>
      {
        ServiceBase.ServiceProxy.GetPrinterInfoAsync(new GetPrinterInfo()
        {
          inData = inData
        }, new System.Action<GetPrinterInfoCompletedEventArgs>((GetPrinterInfoCompletedEventArgs e) =>
        {
          bool enableRetry;
          System.Action trigger;
          RetryableServiceProxy.stop(key, out enableRetry, out trigger);
          if (e.Error != null)
          {
            Logger.Error(e.Error.ToString());
            if (enableRetry)
            {
              Logger.Info("{0} retry(only once)", key);
              RetryableServiceProxy.start(key, trigger, false);
              return;
            }
            // As with GetPrinterResourceList, the data argument is null on final failure.
            callback(ResourceResult.Error, null);
          }
          else
            callback(e.Result.status, e.Result.resInfo);
        }));
      }, true);
    }

    /// <summary>
    /// Routes a GetPrinterInfo completion to the callback in its user state.
    /// </summary>
    private void ServiceProxy_GetPrinterInfoCompleted(object sender, GetPrinterInfoCompletedEventArgs e)
    {
      (e.UserState as System.Action<GetPrinterInfoCompletedEventArgs>)(e);
    }

    /// <summary>
    /// Fetches the StkCf resource list selected by select, returning resInfo with true, or an empty
    /// PropArray with false after a failure that is not retried.
    /// </summary>
    public void GetStkCfResourceList(uint iotid, string select, System.Action<PropArray, bool> callback)
    {
      Logger.Debug("calling GetStkCfResourceList");
      string key = string.Format("PrinterService_GetStkCfResourceList_{0}", RetryableServiceProxy.cmdId);
      RetryableServiceProxy.start(key, () =>
      {
        // The iotid parameter is sent in the request field named type; this request has no field
        // called iotid.
        ServiceBase.ServiceProxy.GetStkCfResourceListAsync(new GetStkCfResourceList()
        {
          type = iotid,
          select = select
        }, new System.Action<GetStkCfResourceListCompletedEventArgs>((GetStkCfResourceListCompletedEventArgs e) =>
        {
          bool enableRetry;
          System.Action trigger;
          RetryableServiceProxy.stop(key, out enableRetry, out trigger);
          if (e.Error != null)
          {
            Logger.Error(e.Error.ToString());
            if (enableRetry)
            {
              Logger.Info("{0} retry(only once)", key);
              RetryableServiceProxy.start(key, trigger, false);
              return;
            }
            callback(new PropArray(), false);
          }
          else
            callback(e.Result.resInfo, true);
        }));
      }, true);
    }

    /// <summary>
    /// Routes a GetStkCfResourceList completion to the callback in its user state.
    /// </summary>
    private void ServiceProxy_GetStkCfResourceListCompleted(object sender, GetStkCfResourceListCompletedEventArgs e)
    {
      (e.UserState as System.Action<GetStkCfResourceListCompletedEventArgs>)(e);
    }

    /// <summary>
    /// Writes list for the given type and select, with bForce copied into the request. The server's
    /// props go to the callback on success; otherwise the callback gets a dictionary built locally
    /// to the same result shape.
    /// </summary>
    public void SetStkCfResourceList(uint iotid, string select, PropDict list, bool bForce, System.Action<PropDict> callback)
    {
      Logger.Debug("calling SetStkCfResourceList");
      string key = string.Format("PrinterService_SetStkCfResourceList_{0}", RetryableServiceProxy.cmdId);
      RetryableServiceProxy.start(key, () =>
      {
        // The request is rebuilt inside the action, so a retry carries the same type, select, list
        // and bForce values.
        SetStkCfResourceList request = new SetStkCfResourceList()
        {
          type = iotid,
          select = select,
          list = list
        };
        request.bForce = bForce;
        ServiceBase.ServiceProxy.SetStkCfResourceListAsync(request, new System.Action<SetStkCfResourceListCompletedEventArgs>((SetStkCfResourceListCompletedEventArgs e) =>
        {
          bool enableRetry;
          System.Action trigger;
          RetryableServiceProxy.stop(key, out enableRetry, out trigger);
          if (e.Error != null)
          {
            Logger.Error(e.Error.ToString());
            if (enableRetry)
            {
              Logger.Info("{0} retry(only once)", key);
              RetryableServiceProxy.start(key, trigger, false);
              return;
            }
            // Unlike the other methods, failure here gives a dictionary in the same form as a
            // server reply: bResult false and the fixed nDetail value 54. Callers can then read
            // both keys on either path.
            PropDict propDict = new PropDict();
            propDict.Add<bool>("bResult", false);
            propDict.Add<int>("nDetail", 54);
            callback(propDict);
          }
          else
            callback(e.Result.props);
        }));
      }, true);
    }

    /// <summary>
    /// Routes a SetStkCfResourceList completion to the callback in its user state.
    /// </summary>
    private void ServiceProxy_SetStkCfResourceListCompleted(object sender, SetStkCfResourceListCompletedEventArgs e)
    {
      (e.UserState as System.Action<SetStkCfResourceListCompletedEventArgs>)(e);
    }

    /// <summary>
    /// Replaces entries of the StkCf list by sending list_src and list_dist together with type,
    /// select and bForce. Success and failure results have the same shape as in
    /// SetStkCfResourceList.
    /// </summary>
    public void EditStkCfResourceList(uint iotid, string select, PropDict list_src, PropDict list_dist, bool bForce, System.Action<PropDict> callback)
    {
      Logger.Debug("calling EditStkCfResourceList");
      string key = string.Format("PrinterService_EditStkCfResourceList_{0}", RetryableServiceProxy.cmdId);
      RetryableServiceProxy.start(key, () =>
      {
        // The parameter list_src goes into listsrc and list_dist into listdist, and iotid again
        // goes into the type field.
        EditStkCfResourceList request = new EditStkCfResourceList()
        {
          type = iotid,
          select = select,
          listsrc = list_src,
          listdist = list_dist
        };
        request.bForce = bForce;
        ServiceBase.ServiceProxy.EditStkCfResourceListAsync(request, new System.Action<EditStkCfResourceListCompletedEventArgs>((EditStkCfResourceListCompletedEventArgs e) =>
        {
          bool enableRetry;
          System.Action trigger;
          RetryableServiceProxy.stop(key, out enableRetry, out trigger);
          if (e.Error != null)
          {
            Logger.Error(e.Error.ToString());
            if (enableRetry)
            {
              Logger.Info("{0} retry(only once)", key);
              RetryableServiceProxy.start(key, trigger, false);
              return;
            }
            // Same locally built failure reply as SetStkCfResourceList, with bResult false and
            // nDetail 54, so both edit paths are handled alike by callers.
            PropDict propDict = new PropDict();
            propDict.Add<bool>("bResult", false);
            propDict.Add<int>("nDetail", 54);
            callback(propDict);
          }
          else
            callback(e.Result.props);
        }));
      }, true);
    }

    /// <summary>
    /// Routes an EditStkCfResourceList completion to the callback in its user state.
    /// </summary>
    private void ServiceProxy_EditStkCfResourceListCompleted(object sender, EditStkCfResourceListCompletedEventArgs e)
    {
      (e.UserState as System.Action<EditStkCfResourceListCompletedEventArgs>)(e);
    }
  }
}
