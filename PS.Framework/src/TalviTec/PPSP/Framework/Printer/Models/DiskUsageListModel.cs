/*
 * Keeps a list of disk usage items for the first device and rebuilds it from eight cached integer
 * fields whenever a "DiskInfo" server event arrives. The constructor zeroes the fields, builds an
 * initial list and, outside design tools, subscribes to the event. The handler copies the event
 * values into the fields, calls LoadAsync to rebuild the items, then raises StatusChanged.
 * StatusIcon derives an overlay from the item levels, so listeners should read it after
 * StatusChanged fires.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// The list model for printer disk usage status
    /// </summary>
    public class DiskUsageListModel : ListModel<DiskUsageItemModel>
    {
        /// <summary>
        /// These cached values are passed into the items on each LoadAsync call, and they stay zero
        /// until the first event is received.
        /// </summary>
        private int RS;
        private int SP;
        private int RP;
        private int BE;
        private int RS_status;
        private int SP_status;
        private int RP_status;
        private int BE_status;

        /// <summary>
        /// The event raised when printer status changed
        /// </summary>
        public event EventHandler StatusChanged;

        /// <summary>
        /// The icon for printer status
        /// </summary>
        public BitmapImage StatusIcon
        {
            get
            {
                // Error outranks warning: if any item is at Err, the error overlay is returned
                // even when other items are at Warn. With no error or warning, or with an empty
                // list, the result is null.
                if (Items.Any(x => x.Level == PrintService.ServerEventLevel.Err))
                {
                    return (BitmapImage)((Application)TalviTec.PPSP.Portability.Application.Current).Resources["Icon_Supply_ErrorOverlay"];
                }
                else if (Items.Any(x => x.Level == PrintService.ServerEventLevel.Warn))
                {
                    return (BitmapImage)((Application)TalviTec.PPSP.Portability.Application.Current).Resources["Icon_Supply_WarningOverlay"];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Initialize a new instance of DiskUsageListModel
        /// </summary>
        public DiskUsageListModel()
        {
            Logger.Debug("creating ink usage list model");
            RS = 0;
            SP = 0;
            RP = 0;
            BE = 0;
            RS_status = 0;
            SP_status = 0;
            RP_status = 0;
            BE_status = 0;

            // Builds the initial items from the zeroed fields so the list has entries before any
            // event arrives.
            this.LoadAsync(null);
            if (!DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("DiskInfo", printerInfoEventReceived);
            }
        }

        /// <summary>
        /// Load items
        /// </summary>
        /// <param name="completed">indicate operation complete</param>
        public override void LoadAsync(Action<bool> completed)
        {
            // Clearing first makes each reload replace the previous items rather than append to
            // them.
            this.Clear();

            // Non-continuous devices get three items, the third labelled "outSpool" and fed from
            // RP. Continuous devices get four, with RP labelled "rip" and BE shown as a separate
            // "bep" item. Every item uses DiskNo 0.
            if (!DeviceInfo.Items[0].IsContinuousSheet)
            {
                var item = new DiskUsageItemModel("resource", RS, RS_status);
                item.DiskNo = 0;
                Add(item);
                item = new DiskUsageItemModel("inSpool", SP, SP_status);
                item.DiskNo = 0;

                Add(item);

                item = new DiskUsageItemModel("outSpool", RP, RP_status);
                item.DiskNo = 0;
                Add(item);
            }
            else
            {
                var item = new DiskUsageItemModel("resource", RS, RS_status);
                item.DiskNo = 0;
                Add(item);
                item = new DiskUsageItemModel("inSpool", SP, SP_status);
                item.DiskNo = 0;

                Add(item);

                item = new DiskUsageItemModel("rip", RP, RP_status);
                item.DiskNo = 0;
                Add(item);

                item = new DiskUsageItemModel("bep", BE, BE_status);
                item.DiskNo = 0;

                Add(item);
            }
            Logger.Debug("disk usage list loaded");
            // Completion is always reported as true, and callers may pass null.
            if (completed != null)
                completed(true);
        }

        private void printerInfoEventReceived(ServerEventArgs e)
        {
            RS = e.args.Get<int>("RS");
            SP = e.args.Get<int>("SP");
            RS_status = e.args.Get<int>("RS_status");
            SP_status = e.args.Get<int>("SP_status");
            // On cut-sheet devices where RP is below BE, both RP and BE take BE's value and
            // status, so the RP item shows the larger figure. For example, RP 30 and BE 70 gives
            // 70 for both. Otherwise each keeps its own value.
            if (DeviceInfo.Items[0].IsCutSheet && e.args.Get<int>("RP") < e.args.Get<int>("BE"))
            {
                RP = e.args.Get<int>("BE");
                BE = e.args.Get<int>("BE");
                RP_status = e.args.Get<int>("BE_status");
                BE_status = e.args.Get<int>("BE_status");
            }
            else
            {
                RP = e.args.Get<int>("RP");
                BE = e.args.Get<int>("BE");
                RP_status = e.args.Get<int>("RP_status");
                BE_status = e.args.Get<int>("BE_status");
            }
          
            // Rebuilds the list before raising StatusChanged so subscribers reading Items or
            // StatusIcon see the new values.
            this.LoadAsync(null);
            if (StatusChanged != null)
            {
                StatusChanged(this, EventArgs.Empty);
            }
        }
    }
}
