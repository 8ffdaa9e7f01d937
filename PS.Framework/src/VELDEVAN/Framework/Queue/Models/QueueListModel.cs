/*
 * Keeps a list of queue items loaded from the queue service and runs bulk operations on queues the
 * caller selects. LoadAsync empties the list and NewQueueNames, then refills both from the service
 * reply, skipping some entries. Delete, accept or stop, maintenance start and process or hold each
 * follow the same steps: log the selected VpIds, call the service, show an error message on
 * failure, then reload the list. Template assignment reports its result without reloading. A
 * successful accept or maintenance start raises VpAcceptChanged, and a successful reload raises
 * ListReloaded.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace VELDEVAN.Framework.Queue.Models
{
    public class QueueListModel : ListModel<QueueItemModel>
    {
        #region vpcreate

        /// <summary>
        /// Created on first access through NewQueueNames and rebuilt by every LoadAsync.
        /// </summary>
        private List<string> _newQueueNames;

        public List<string> NewQueueNames
        {
            get
            {
                return _newQueueNames ?? (_newQueueNames = new List<string>());
            }
        }

        /// <summary>
        /// Text that marks a queue name as a new-queue name; any name that contains it anywhere is
        /// collected into NewQueueNames.
        /// </summary>
        private string _newQueueString = ApplicationStrings.vpSetting_newQueueName;

        #endregion

        public QueueListModel()
        {
            Logger.Debug("creating queue list");
        }

        /// <summary>
        /// Finds the item whose VpId matches the event and copies over only the JobAccept and
        /// JobProcess flags the event carries. If no item matches, the event is ignored.
        /// </summary>
        private void queueEventReceived(ServerEventArgs e)
        {
            var queueId = e.args.Get<string>("VpId");
            var item = this.FirstOrDefault(x => x.VpId == queueId);

            if (item != null)
            {
                if (e.args.Contains("JobAccept"))
                {
                    item.JobAccept = e.args.Get<bool>("JobAccept");
                }
                if (e.args.Contains("JobProcess"))
                {
                    item.JobProcess = e.args.Get<bool>("JobProcess");
                }
            }
        }

        /// <summary>
        /// The event args carry the accept flag that was sent and the same items array the caller
        /// passed in.
        /// </summary>
        public delegate void VpAcceptChangedEventHandler(object sender, VpAcceptChangedEventArgs e);
        public event VpAcceptChangedEventHandler VpAcceptChanged;

        public delegate void ListReloadedEventHandler(object sender, EventArgs e);
        public event ListReloadedEventHandler ListReloaded;

        /// <summary>
        /// The list is cleared inside the service callback before the reply is checked. A null
        /// reply therefore leaves the list and NewQueueNames empty, calls completed(false) and does
        /// not raise ListReloaded. An empty reply still reports true.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            ServiceLocator.Queue.GetQueueList(delegate (PropArray result)
            {
                this.Clear();
                NewQueueNames.Clear();
                if (result == null)
                {
                    if (completed != null)
                    {
                        completed(false);
                    }
                    return;
                }

                if (result.Length > 0)
                {
                    foreach (PropDict dict in result.item)
                    {
                        QueueItemModel item = new QueueItemModel(dict);
                        // Entries whose name contains both '<' and '>' are never shown.
                        if (item.VpName.Contains("<") && item.VpName.Contains(">"))
                        {
                            continue;
                        }
                        // Reads the first device entry on every pass, so DeviceInfo.Items must
                        // hold at least one entry. int.Parse throws on a VpType that is not
                        // numeric, and that aborts the rest of the reload. When the feed type is
                        // 1, LFP-type queues are dropped.
                        int feedType = (int)DeviceInfo.Items[0].FeedType;
                        int vpType = int.Parse(item.VpType);
                        if (feedType == 1 && vpType == (int)VpType.LFP)
                        {
                            continue;
                        }

                        this.Add(item);
                        string name = item.VpName;
                        if (name.Contains(_newQueueString))
                        {
                            NewQueueNames.Add(name);
                        }
                    }
                }
                if (completed != null)
                {
                    completed(true);
                }
                // Raised after completed, with null event args.
                if (ListReloaded != null)
                {
                    ListReloaded(this, null);
                }
            });
        }

        /// <summary>
        /// Nothing happens, and completed is never called, when the array is null or empty.
        /// </summary>
        public void DeleteSelectedQueue(PropArray array, Action<bool> completed)
        {
            if (array != null && array.Length > 0)
            {

                string vpNamesStr = string.Empty;
                // The log text holds at most five VpIds. For example, with 7 items it is the first
                // five joined with commas, passed to the resource format together with 2 as the
                // count of the remaining items.
                for (var i = 0; i < array.Length; i++)
                {
                    if (i < 5)
                    {
                        vpNamesStr += array.Get<PropDict>(i).Get<string>("VpId") + ",";
                    }
                }
                vpNamesStr = vpNamesStr.TrimEnd(new char[] { ',' });
                if (array.Length > 5)
                {
                    vpNamesStr = string.Format(MessageStrings.Resource_ConsoleLog_Operate_VpNames, vpNamesStr, array.Length - 5);
                }
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_GATEWAY_LGCPRT_DEL, vpNamesStr);

                // On success completed(true) runs at once. When the service names failed queues,
                // each name goes on its own line of the error message and completed(false) runs
                // only when that message is dismissed. completed must not be null on this path.
                ServiceLocator.Queue.DeleteQueues(array, delegate (ServiceResult result, PropArray errArray)
                {
                    if (result == ServiceResult.Success)
                    {
                        completed(true);
                    }
                    else if (errArray != null && errArray.Length > 0)
                    {
                        StringBuilder errMsg = new StringBuilder();
                        foreach (var name in errArray.item)
                        {
                            errMsg.Append("\n").Append(name);
                        }
                        AsyncMessage.ShowErrorMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                        {
                            completed(false);
                        }, "vpManager_delete_fail", errMsg.ToString());
                    }
                    else
                    {
                        completed(false);
                    }

                    // The list is reloaded whatever the outcome, without a callback, so it runs in
                    // parallel with the completed handling above.
                    LoadAsync(null);
                });
            }
        }

        /// <summary>
        /// Starts or stops job acceptance for the selected queues; the accept flag picks the START
        /// or STOP log type.
        /// </summary>
        public void AcceptJobs(PropArray items, bool accept, Action<bool> completed)
        {
            if (items != null && items.Length > 0)
            {
                string vpNamesStr = string.Empty;
                for (var i = 0; i < items.Length; i++)
                {
                    if (i < 5)
                    {
                        vpNamesStr += items.Get<PropDict>(i).Get<string>("VpId") + ",";
                    }
                }
                vpNamesStr = vpNamesStr.TrimEnd(new char[] { ',' });
                if (items.Length > 5)
                {
                    vpNamesStr = string.Format(MessageStrings.Resource_ConsoleLog_Operate_VpNames, vpNamesStr, items.Length - 5);
                }

                if (accept)
                {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_GATEWAY_LGCPRT_START, vpNamesStr);
                }
                else
                {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_GATEWAY_LGCPRT_STOP, vpNamesStr);
                }

                ServiceLocator.Queue.QueueAcceptJobs(items, accept, delegate (ServiceResult result, PropArray array)
                {
                    if (result == ServiceResult.Success)
                    {
                        // Listeners are told only when the service reports success.
                        if (VpAcceptChanged != null)
                        {
                            VpAcceptChanged(this, new VpAcceptChangedEventArgs(accept, items));
                        }
                    }
                    else if (array != null && array.Length > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        foreach (string failedVpId in array.item)
                        {
                            sb.Append(failedVpId).Append("\n");
                        }

                        string failedVpIds = sb.ToString();

                        AsyncMessage.ShowErrorMessage(null, "vpManager_fail_accept", failedVpIds);
                    }
                    else
                    {
                        // When the service gives no failure list, every requested VpId is reported
                        // as failed.
                        StringBuilder sb = new StringBuilder();
                        for (int i = 0; i < items.Length; i++)
                        {
                            PropDict dict = items.Get<PropDict>(i);
                            sb.Append(dict.Get<string>("VpId")).Append("\n");
                        }

                        string failedVpIds = sb.ToString();

                        AsyncMessage.ShowErrorMessage(null, "vpManager_fail_accept", failedVpIds);
                    }

                    // completed gets the reload's result, not the accept operation's result, so a
                    // failed accept that reloads fine still reports true.
                    LoadAsync(completed);
                });
            }
        }

        /// <summary>
        /// Logs every selected VpId, with no five-item limit, then sends an accept request with
        /// accept fixed to true. The error message key is the only difference from AcceptJobs'
        /// failure handling.
        /// </summary>
        public void MaintenanceStart(PropArray items, Action<bool> completed)
        {
            if (items != null && items.Length > 0)
            {
                string vpNamesStr = string.Empty;
                for (var i = 0; i < items.Length; i++)
                {
                    vpNamesStr += items.Get<PropDict>(i).Get<string>("VpId") + ",";
                }
                vpNamesStr = vpNamesStr.TrimEnd(new char[] { ',' });

                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_GATEWAY_LGCPRT_MAINTENANCE, vpNamesStr);

                
                ServiceLocator.Queue.QueueAcceptJobs(items, true, delegate (ServiceResult result, PropArray array)
                {
                    if (result == ServiceResult.Success)
                    {
                        if (VpAcceptChanged != null)
                        {
                            VpAcceptChanged(this, new VpAcceptChangedEventArgs(true, items));
                        }
                    }
                    else if (array != null && array.Length > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        foreach (string failedVpId in array.item)
                        {
                            sb.Append(failedVpId).Append("\n");
                        }

                        string failedVpIds = sb.ToString();

                        AsyncMessage.ShowErrorMessage(null, "vpManager_fail_maintnanceStart", failedVpIds);
                    }
                    else
                    {
                        StringBuilder sb = new StringBuilder();
                        for (int i = 0; i < items.Length; i++)
                        {
                            PropDict dict = items.Get<PropDict>(i);
                            sb.Append(dict.Get<string>("VpId")).Append("\n");
                        }

                        string failedVpIds = sb.ToString();

                        AsyncMessage.ShowErrorMessage(null, "vpManager_fail_maintnanceStart", failedVpIds);
                    }

                    LoadAsync(completed);
                });
            }
        }
        

        /// <summary>
        /// Switches the selected queues between processing and holding. Only a QueueFrozenFail
        /// result that comes with a list of failed ids shows an error; any other failure passes
        /// silently. completed again reflects the reload.
        /// </summary>
        public void ProcessJobs(PropArray items, bool isProcess, Action<bool> completed)
        {
            if (items != null && items.Length > 0)
            {
                string vpNamesStr = string.Empty;
                for (var i = 0; i < items.Length; i++)
                {
                    if (i < 5)
                    {
                        vpNamesStr += items.Get<PropDict>(i).Get<string>("VpId") + ",";
                    }
                }
                vpNamesStr = vpNamesStr.TrimEnd(new char[] { ',' });
                if (items.Length > 5)
                {
                    vpNamesStr = string.Format(MessageStrings.Resource_ConsoleLog_Operate_VpNames, vpNamesStr, items.Length - 5);
                }
                if (isProcess)
                {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_GATEWAY_LGCPRT_PROC, vpNamesStr);
                }
                else
                {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_GATEWAY_LGCPRT_HOLD, vpNamesStr);
                }

                ServiceLocator.Queue.QueueProcessJobs(items, isProcess, delegate (ServiceResult result, PropArray array)
                {
                    if (result == ServiceResult.QueueFrozenFail && array != null && array.Length > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        foreach (string failedVpId in array.item)
                        {
                            sb.Append(failedVpId).Append("\n");
                        }

                        string failedVpIds = sb.ToString();

                        AsyncMessage.ShowErrorMessage(null, "vpManager_fail_process", failedVpIds);
                    }
                    LoadAsync(completed);
                });
            }
        }

        #region vptemplate

        /// <summary>
        /// Does nothing when the array is null or empty. Success calls completed(true) and returns
        /// without reloading the list. Both failure messages have empty dismissal handlers, so
        /// completed(false) runs right away rather than after the user closes the message.
        /// </summary>
        public void AssignTempalteQueues(string templateName, PropArray array, Action<bool> completed)
        {
            if (array != null && array.Length > 0)
            {
                ServiceLocator.Queue.AssignTemplateQueues(templateName, array, delegate (ResourceResult result, PropArray errArray)
                {
                    if (result == ResourceResult.Success)
                    {
                        completed(true);
                        return;
                    }
                    else if (errArray != null && errArray.Length > 0)
                    {
                        StringBuilder errMsg = new StringBuilder();
                        foreach (var name in errArray.item)
                        {
                            errMsg.Append("\n").Append(name);
                        }

                        AsyncMessage.ShowErrorMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                        {
                        }, "vpManager_assign_fail_w_name", errMsg.ToString());
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                        {
                        }, "vpManager_assign_fail");
                    }

                    completed(false);
                });
            }
        }

        #endregion
    }
}
