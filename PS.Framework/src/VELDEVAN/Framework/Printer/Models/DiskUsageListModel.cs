/*
 * Keeps a list of disk usage items built from private fields that a "DiskInfo" server event fills
 * in. The constructor zeroes every value, sets each SSD status to UPD_SPLSTS_OK, builds a first
 * list and, outside a design tool, subscribes to that event. Each event copies its arguments into
 * the fields, rebuilds the list through LoadAsync and then raises StatusChanged so listeners can
 * read StatusIcon again. SystemConfiguration flags, read again on every rebuild, decide which
 * items appear and under which names.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Portability;
using VELDEVAN.Portability.Helper;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;

namespace VELDEVAN.Framework.Printer.Models
{
    public class DiskUsageListModel : ListModel<DiskUsageItemModel>
    {
        #region Constructor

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
            SP_life = 0;
            RP_life = 0;
            BE_life = 0;
            SP_SSD_status = UPRTStructuresEnum.UPD_SPLSTS.UPD_SPLSTS_OK;
            RP_SSD_status = UPRTStructuresEnum.UPD_SPLSTS.UPD_SPLSTS_OK;
            BE_SSD_status = UPRTStructuresEnum.UPD_SPLSTS.UPD_SPLSTS_OK;

            // The list is built once here from the zeroed fields, so it already holds its items
            // before any event arrives.
            LoadAsync();

            if (!DesignerProperties.IsInDesignTool)
            {
                // No handler is registered in a design tool. Outside it, the fields change only
                // when this event fires.
                ServiceLocator.Event.AddEventHandler("DiskInfo", printerInfoEventReceived);
            }
        }

        #endregion

        #region Public Events

        /// <summary>
        /// Raised only after a DiskInfo event has rebuilt the list, not when a caller runs
        /// LoadAsync directly.
        /// </summary>
        public event EventHandler StatusChanged;

        #endregion

        #region Public Properties

        public BitmapImage StatusIcon
        {
            get
            {

                // Error wins over warning: one Error item gives the error overlay even if others
                // are at Warning. With no items, or none at either level, null is returned and no
                // overlay shows.
                if (Items.Any(x => x.Level == ServerEventLevel.Error))
                {
                    return Portability.Application.Current.Resources["Icon_Supply_ErrorOverlay"] as BitmapImage;
                }
                else if (Items.Any(x => x.Level == ServerEventLevel.Warning))
                {
                    return Portability.Application.Current.Resources["Icon_Supply_WarningOverlay"] as BitmapImage;
                }
                else
                {
                    return null;
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs synchronously: it clears the list, adds the items again, then calls completed with
        /// true. Every item gets DiskNo 0.
        /// </summary>
        public override void LoadAsync(Action<bool> completed = null)
        {
            Clear();
            // With RipSpoolShared there are three items, "resource", "inSpool" and "outSpool".
            // Without it the third item is named "rip", and a fourth, "bep", may follow.
            if (SystemConfiguration.Current.RipSpoolShared)
            {
                Add(new DiskUsageItemModel("resource", RS, RS_status, 0, UPRTStructuresEnum.UPD_SPLSTS.UPD_SPLSTS_OK) { DiskNo = 0 });
                // Life and SSD status are passed only when that spool is flagged as SSD. Otherwise
                // the item gets 0 and UPD_SPLSTS_OK, and the stored SSD values are ignored.
                if (SystemConfiguration.Current.CepSpoolSSD)
                {
                    Add(new DiskUsageItemModel("inSpool", SP, SP_status, SP_life, SP_SSD_status) { DiskNo = 0 });
                }
                else
                {
                    Add(new DiskUsageItemModel("inSpool", SP, SP_status, 0, UPRTStructuresEnum.UPD_SPLSTS.UPD_SPLSTS_OK) { DiskNo = 0 });
                }
                if (SystemConfiguration.Current.RipSpoolSSD)
                {
                    Add(new DiskUsageItemModel("outSpool", RP, RP_status, RP_life, RP_SSD_status) { DiskNo = 0 });
                }
                else
                {
                    Add(new DiskUsageItemModel("outSpool", RP, RP_status, 0, UPRTStructuresEnum.UPD_SPLSTS.UPD_SPLSTS_OK) { DiskNo = 0 });
                }
            }
            else
            {
                // The "resource" item never carries life or SSD status in either layout.
                Add(new DiskUsageItemModel("resource", RS, RS_status, 0, UPRTStructuresEnum.UPD_SPLSTS.UPD_SPLSTS_OK) { DiskNo = 0 });
                if (SystemConfiguration.Current.CepSpoolSSD)
                {
                    Add(new DiskUsageItemModel("inSpool", SP, SP_status, SP_life, SP_SSD_status) { DiskNo = 0 });
                }
                else
                {
                    Add(new DiskUsageItemModel("inSpool", SP, SP_status, 0, UPRTStructuresEnum.UPD_SPLSTS.UPD_SPLSTS_OK) { DiskNo = 0 });
                }
                if (SystemConfiguration.Current.RipSpoolSSD)
                {
                    Add(new DiskUsageItemModel("rip", RP, RP_status, RP_life, RP_SSD_status) { DiskNo = 0 });
                }
                else
                {
                    Add(new DiskUsageItemModel("rip", RP, RP_status, 0, UPRTStructuresEnum.UPD_SPLSTS.UPD_SPLSTS_OK) { DiskNo = 0 });
                }
                // "bep" is added only in the non-shared layout and only when ExistBepSpool is set.
                // In the shared layout the BE values are stored but not shown.
                if (SystemConfiguration.Current.ExistBepSpool)
                {
                    if (SystemConfiguration.Current.BepSpoolSSD)
                    {
                        Add(new DiskUsageItemModel("bep", BE, BE_status, BE_life, BE_SSD_status) { DiskNo = 0 });
                    }
                    else
                    {
                        Add(new DiskUsageItemModel("bep", BE, BE_status, 0, UPRTStructuresEnum.UPD_SPLSTS.UPD_SPLSTS_OK) { DiskNo = 0 });
                    }
                }
            }
            Logger.Debug("disk usage list loaded");
            completed?.Invoke(true);
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// These hold the last values from the DiskInfo event and are kept between events, so every
        /// rebuild reuses them.
        /// </summary>
        private int RS;
        private int SP;
        private int RP;
        private int BE;
        private int RS_status;
        private int SP_status;
        private int RP_status;
        private int BE_status;
        private int SP_life;
        private int RP_life;
        private int BE_life;
        private UPRTStructuresEnum.UPD_SPLSTS SP_SSD_status;
        private UPRTStructuresEnum.UPD_SPLSTS RP_SSD_status;
        private UPRTStructuresEnum.UPD_SPLSTS BE_SSD_status;

        #endregion

        #region Private Event Handlers
        /// <summary>
        /// The size and status keys are read on every event. The SSD life and SSD status keys are
        /// optional: if one is missing, its field keeps its previous value, which starts as 0 or
        /// UPD_SPLSTS_OK.
        /// </summary>
        private void printerInfoEventReceived(ServerEventArgs e)
        {
            RS = e.args.Get<int>("RS");
            SP = e.args.Get<int>("SP");
            RS_status = e.args.Get<int>("RS_status");
            SP_status = e.args.Get<int>("SP_status");
            // On a cut-sheet device (the first DeviceInfo item), when RP is below BE, RP and its
            // status take the BE values. For example, RP 40 and BE 65 give both fields 65, and
            // both statuses BE_status. Otherwise each value is copied as sent.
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
            if (e.args.Contains("SP_SSD_life")) 
            {
                SP_life = e.args.Get<int>("SP_SSD_life");
            }
            if (e.args.Contains("RP_SSD_life")) 
            {
                RP_life = e.args.Get<int>("RP_SSD_life");
            }
            if (e.args.Contains("BE_SSD_life")) 
            {
                BE_life = e.args.Get<int>("BE_SSD_life");
            }
            if (e.args.Contains("SP_SSD_status"))
            {
                // The int is cast to the enum without a range check, so any value sent is stored.
                SP_SSD_status = (UPRTStructuresEnum.UPD_SPLSTS)e.args.Get<int>("SP_SSD_status");
            }
            if (e.args.Contains("RP_SSD_status"))
            {
                RP_SSD_status = (UPRTStructuresEnum.UPD_SPLSTS)e.args.Get<int>("RP_SSD_status");
            }
            if (e.args.Contains("BE_SSD_status"))
            {
                BE_SSD_status = (UPRTStructuresEnum.UPD_SPLSTS)e.args.Get<int>("BE_SSD_status");
            }

            // The list is rebuilt before StatusChanged is raised, so listeners see the new Items
            // and StatusIcon.
            LoadAsync();
            StatusChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}
