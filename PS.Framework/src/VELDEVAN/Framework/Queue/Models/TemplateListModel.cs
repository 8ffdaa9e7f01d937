/*
 * Keeps a list of normal job templates in step with the queue service. The constructor subscribes
 * to a server event whose handler starts a reload, and each reload refills the items in the
 * service callback and then notifies listeners.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.Framework.Models;
using VELDEVAN.Services;
using VELDEVAN.PrintService;

namespace VELDEVAN.Framework.Queue.Models
{
    /// <summary>
    /// Template list. It reloads itself whenever the server raises VirtualPrinterUpdated.
    /// </summary>
    public class TemplateListModel : ListModel<TemplateItemModel>
    {
        public event EventHandler TemplateListChanged;

        public TemplateListModel()
        {
            // Each instance registers its own handler, so every instance reloads on each printer
            // update.
            ServiceLocator.Event.AddEventHandler("VirtualPrinterUpdated", vpUpdatedEventReceived);
        }

        void vpUpdatedEventReceived(ServerEventArgs e)
        {
            // The completion result is ignored here, since listeners learn of the reload through
            // TemplateListChanged.
            LoadAsync((result) => { });
        }

        public override void LoadAsync(Action<bool> completed)
        {
            // On failure the old items stay in place. TemplateListChanged is raised in both cases.
            ServiceLocator.Queue.GetTemplateList(JobTemplateType.Normal, (result, array) =>
            {
                if (result == ServiceResult.Succeed)
                {
                    // Items are cleared only after a successful result, so clearing and refilling
                    // happen within this one callback.
                    this.Clear();
                    // A null item array leaves the list empty but still reports success.
                    if (array.item != null)
                    {
                        foreach (PropDict item in array.item)
                        {
                            this.Add(new TemplateItemModel(item, JobTemplateType.Normal));
                        }
                    }

                    if (completed != null)
                    {
                        completed(true);
                    }
                }
                else
                {
                    if (completed != null)
                    {
                        completed(false);
                    }
                }

                // This runs after completed, so the completion callback is called before event
                // listeners.
                RaiseTemplateListChangedEvent();
            });
        }

        private void RaiseTemplateListChangedEvent()
        {
            // With no subscribers the delegate is null and the raise is skipped.
            if (TemplateListChanged != null)
            {
                EventArgs args = new EventArgs();
                TemplateListChanged(this, args);
            }
        }
    }
}
