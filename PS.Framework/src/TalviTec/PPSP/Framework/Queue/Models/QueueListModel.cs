/*
 * Keeps the list of queue item models read from the queue service and runs the bulk actions on
 * selected queues: delete, accept jobs on or off, process or hold, and assign a template.
 * LoadAsync clears and refills both the list and NewQueueNames inside the service callback. Before
 * calling the service, the delete, accept and process actions write a console log entry naming up
 * to five VpIds. Each action shows an error message built from the failure list the service
 * returns. Delete, accept and process reload the list afterwards, while template assignment does
 * not. queueEventReceived copies JobAccept and JobProcess from a server event onto the model with
 * the matching VpId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Framework.Queue.Models
{
    public class QueueListModel : ListModel<QueueItemModel>
    {
        public delegate void VpAcceptChangedEventHandler(object sender, VpAcceptChangedEventArgs e);

        private List<string> _newQueueNames;

        /// <summary>
        /// Created on first read, so it is never null. It is rebuilt on every LoadAsync from the
        /// loaded queues whose names contain _newQueueString.
        /// </summary>
        public List<string> NewQueueNames
        {
            get { return _newQueueNames = _newQueueNames ?? new List<string>(); }
        }

        // The keyword used to found the names of the queues created by user. 
        private string _newQueueString = ApplicationStrings.vpSetting_newQueueName;

        public QueueListModel()
        {
            Foundation.Logger.Debug("creating queue list");
        }

        /// <summary>
        /// If no loaded model has the event's VpId, the event is ignored. Only keys present in the
        /// event are applied, so an event carrying only JobAccept leaves JobProcess as it was.
        /// </summary>
        void queueEventReceived(ServerEventArgs e)
        {
            string queueId = e.args.Get<string>("VpId");

            QueueItemModel model = this.FirstOrDefault(x => x.VpId == queueId);

            if (model != null)
            {

                if (e.args.Contains("JobAccept"))
                {
                    model.JobAccept = e.args.Get<bool>("JobAccept");
                }
                if (e.args.Contains("JobProcess"))
                {
                    model.JobProcess = e.args.Get<bool>("JobProcess");
                }
            }
        }

        /// <summary>
        /// Raised only when AcceptJobs succeeds. It carries the accept flag and the same items
        /// array the caller passed in.
        /// </summary>
        public event VpAcceptChangedEventHandler VpAcceptChanged;

        public override void LoadAsync(Action<bool> completed)
        {
            ServiceLocator.Queue.GetQueueList((result) =>
            {
                // Clearing happens inside the callback rather than before the call, so the old
                // entries stay in the list until the service answers. NewQueueNames is reset at
                // the same point so the two stay in step.
                this.Clear();
                NewQueueNames.Clear();

                // An empty result leaves the list empty, and completed is still called with true.
                if (result.Length > 0)
                {
                    foreach (PropDict item in (object[])result.item)
                    {
                        QueueItemModel model = new QueueItemModel(item);

                        // Any name containing both '<' and '>' anywhere is skipped, whatever their
                        // order or position. Skipped queues are also kept out of NewQueueNames.
                        if (model.VpName.Contains("<") && model.VpName.Contains(">"))
                        {
                            //If queue entity display name is <VpIManager_OldQueueName>, don't show.  #IGPMSP 6772
                            continue;
                        }

                        // R3 PMD->MFD and MFD->PMD preparation
                        if ((int)DeviceInfo.Items[0].FeedType == (int)UPRTStructuresEnum.UPD_FEED.UPD_VF && int.Parse(model.VpType) == (int)VpTypeEnum.UPV_PUBLIC_FORM)
                        {
                            // When the first device's feed type is UPD_VF, queues whose VpType
                            // parses to UPV_PUBLIC_FORM are left out. int.Parse throws if VpType
                            // is not a whole number.
                            continue;
                        }

                        this.Add(model);

                        //Add to NewQueueNames
                        string queueName = model.VpName;
                        // This is a substring test, so any name that has the keyword somewhere
                        // inside it is collected.
                        if (queueName.Contains(_newQueueString))
                        {
                            NewQueueNames.Add(queueName);
                        }
                    }
                }
                
                // A null callback is allowed; DeleteSelectedQueue reloads with null after each
                // deletion.
                if (completed != null)
                {
                    completed(true);
                }
            });
        }

        /// <summary>
        /// This command is used for deleting selected queue.
        /// </summary>
        /// <param name="array">The selected queue list</param>
        /// <param name="completed">Called with the result of the deletion</param>
        public void DeleteSelectedQueue(PropArray array, Action<bool> completed)
        {
            // A null or empty array does nothing, and completed is never called.
            if (array != null && array.Length > 0)
            {
                #region KES & LCDS console log
                string queues = string.Empty;
                for (int i = 0; i < array.Length; i++)
                {
                    // The loop runs over every item, but only indexes 0 to 4 add a VpId. With 7
                    // items, queues becomes "a,b,c,d,e," and, after the trim and format below, the
                    // entry notes the 2 remaining ones.
                    if (i < 5)
                    {
                        queues += array.Get<PropDict>(i).Get<string>("VpId") + ",";
                    }
                }
                // Removes the comma that follows the last VpId appended.
                queues = queues.TrimEnd(CharDefine.COMMA);
                if (array.Length > 5)
                {
                    queues = string.Format(MessageStrings.Resource_ConsoleLog_Operate_VpNames, queues, array.Length - 5);
                }

                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_GATEWAY_LGCPRT_DEL, queues);
                #endregion

                ServiceLocator.Queue.DeleteQueues(array, (result, errArray) =>
                {
                    // Whatever the result, the list is reloaded afterwards with a null callback.
                    // On success, completed(true) is called before that reload has finished.
                    if (result == ServiceResult.Succeed)
                    {
                        //Refresh
                        completed(true);
                    }
                    else if (errArray != null && errArray.Length > 0)
                    {
                        //Construct the queue names
                        StringBuilder sb = new StringBuilder();
                        // Entries are cast to string, and each is written after a newline, so the
                        // message text begins with a line break.
                        foreach (string item in (object[])errArray.item)
                        {
                            sb.Append("\n").Append(item);
                        }

                        // completed(false) is held back until the user closes the error message.
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            completed(false);
                        }, "vpManager_delete_fail", sb.ToString());
                    }
                    else
                    {
                        completed(false);
                    }

                    //Load in all cases
                    this.LoadAsync(null);
                });
            }
        }

        /// <summary>
        /// This command is used to change the Attribute to accept jobs into selected queues.
        /// </summary>
        /// <param name="items">The selected queue list</param>
        public void AcceptJobs(PropArray items, bool accept, Action<bool> completed)
        {
            // A null or empty items array does nothing, and completed is never called. The console
            // log entry is built in the same way as for deletion, with START or STOP chosen by
            // accept.
            if (items != null && items.Length > 0)
            {
                #region KES & LCDS console log
                string queues = string.Empty;
                for (int i = 0; i < items.Length; i++)
                {
                    if (i < 5)
                    {
                        queues += items.Get<PropDict>(i).Get<string>("VpId") + ",";
                    }
                }
                queues = queues.TrimEnd(CharDefine.COMMA);
                if (items.Length > 5)
                {
                    queues = string.Format(MessageStrings.Resource_ConsoleLog_Operate_VpNames, queues, items.Length - 5);
                }

                if (accept)
                {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_GATEWAY_LGCPRT_START, queues);
                }
                else
                {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_GATEWAY_LGCPRT_STOP, queues);
                }
                #endregion

                ServiceLocator.Queue.QueueAcceptJobs(items, accept, (result, array) =>
                {
                    if (result == ServiceResult.Succeed)
                    {
                        // Listeners hear about the change only on success; the reload below runs
                        // in every case.
                        if (VpAcceptChanged != null)
                        {
                            VpAcceptChanged(this, new VpAcceptChangedEventArgs(accept, items));
                        }
                    }
                    else if (array != null && array.Length > 0)
                    {
                        //Construct QueueIds according to result PAF.
                        StringBuilder sb = new StringBuilder();
                        // Failed entries are each followed by a newline, which is the reverse of
                        // the deletion message.
                        foreach (string item in (object[])array.item)
                        {
                            sb.Append(item).Append("\n");
                        }
                        string queueIds = sb.ToString();

                        AsyncMessage.ShowErrorMessage(null, "vpManager_fail_accept", queueIds);
                    }
                    else
                    {
                        //Construct QueueIds according to selectedItems.
                        StringBuilder sb = new StringBuilder();
                        // When the call fails without a failure list, every selected VpId is
                        // shown, because the service has not said which ones failed.
                        for (int i = 0; i < items.Length; i++)
                        {
                            PropDict item = items.Get<PropDict>(i);
                            sb.Append(item.Get<string>("VpId")).Append("\n");
                        }
                        string queueIds = sb.ToString();

                        AsyncMessage.ShowErrorMessage(null, "vpManager_fail_accept", queueIds);
                    }

                    // completed goes to LoadAsync, which calls it with true once the reload
                    // finishes, even after a failure here.
                    LoadAsync(completed);
                });
            }
        }

        /// <summary>
        /// This command is used to change the start process status of the queue jobs of selected queues.
        /// </summary>
        /// <param name="items">The list of selected queues</param>
        /// <param name="isProcess">True: start process; false: stop process</param>
        public void ProcessJobs(PropArray items, bool isProcess, Action<bool> completed)
        {
            // A null or empty items array does nothing. The console log entry uses PROC or HOLD
            // depending on isProcess.
            if (items != null && items.Length > 0)
            {
                #region KES & LCDS console log
                string queues = string.Empty;
                for (int i = 0; i < items.Length; i++)
                {
                    if (i < 5)
                    {
                        queues += items.Get<PropDict>(i).Get<string>("VpId") + ",";
                    }
                }
                queues = queues.TrimEnd(CharDefine.COMMA);
                if (items.Length > 5)
                {
                    queues = string.Format(MessageStrings.Resource_ConsoleLog_Operate_VpNames, queues, items.Length - 5);
                }

                if (isProcess)
                {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_GATEWAY_LGCPRT_PROC, queues);
                }
                else
                {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_GATEWAY_LGCPRT_HOLD, queues);
                }
                #endregion

                ServiceLocator.Queue.QueueProcessJobs(items, isProcess, (result, array) =>
                {
                    if (result == ServiceResult.Succeed)
                    {
                        //Succeeded
                        //Do nothing
                    }
                    else if (result == ServiceResult.ErrorJobIsBusy && array != null && array.Length > 0)
                    {
                        //Construct ErrorJobIsFinishing QueueIds according to result PAF.
                        StringBuilder sb = new StringBuilder();
                        foreach (string item in (object[])array.item)
                        {
                            sb.Append(item).Append("\n");
                        }
                        string queueIds = sb.ToString();

                        AsyncMessage.ShowErrorMessage(null, "vpManager_fail_process", queueIds);
                    }
                    // The reload runs in every case, and completed is called with true when it
                    // finishes.
                    LoadAsync(completed);
                });

            }
        }

        /// <summary>
        /// This command is used to assign the queue list to a selected template
        /// </summary>
        ///<param name="templateName">This parameter contains the selected Template name</param>
        ///<param name="array">This parameter contains the selected queue list</param>
        public void AssignTempalteQueues(string templateName, PropArray array, Action<bool> completed)
        {
            // A null or empty array does nothing. The result is compared against
            // ResourceResult.Succeed, and no reload follows, so the caller has to refresh the list
            // itself.
            if (array != null && array.Length > 0)
            {

                ServiceLocator.Queue.AssignTemplateQueues(templateName, array, (result, errArray) =>
                {
                    if (result == ResourceResult.Succeed)
                    {
                        completed(true);
                    }
                    else
                    {
                        if (errArray != null && errArray.Length > 0)
                        {
                            //Info the user the queues that can not be assigned
                            StringBuilder sb = new StringBuilder();
                            foreach (string item in (object[])errArray.item)
                            {
                                sb.Append("\n").Append(item);
                            }

                            // The dismiss handlers are empty. completed(false) below runs at once,
                            // without waiting for the user to close the message.
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                //Do nothing.
                            }, "vpManager_assign_fail_w_name", sb.ToString());
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                //Do nothing.
                            }, "vpManager_assign_fail");

                        }
                        completed(false);
                    }
                });
            }
            
        }
    }

}
