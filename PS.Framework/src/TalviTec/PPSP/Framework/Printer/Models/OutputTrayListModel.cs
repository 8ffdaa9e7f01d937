/*
 * Mirrors the device's common output info list as OutputTrayItemModels, rebuilding on each
 * OutputTrayChanged event or LoadAsync call, and exposes a warning overlay icon plus a
 * StatusChanged event raised after change-driven rebuilds.
 */
using TalviTec.PPSP.Foundation;
using System;
using System.Linq;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class OutputTrayListModel : Models.ListModel<OutputTrayItemModel>
    {
        public uint IotId { get; private set; }

        public OutputTrayListModel(uint iotId)
        {
            Logger.Debug("creating output tray list model: iotId={0}", iotId);

            IotId = iotId;

            CommonOutputInfoList.GetInstance(iotId, false).OutputTrayChanged += OutputTrayListModel_OutputTrayChanged;
        }

        public event EventHandler StatusChanged;

        public System.Windows.Media.Imaging.BitmapImage StatusIcon
        {
            get
            {
                // Over, set-over and warning statuses all map to the same warning overlay; any
                // other status, or an empty list, gives null.
                if (Items.Any(x =>
                    x.Status == Services.UPRTStructuresEnum.UPD_DSTSTS.UPD_DSTSTS_OVER ||
                    x.Status == Services.UPRTStructuresEnum.UPD_DSTSTS.UPD_DSTSTS_SETOVER ||
                    x.Status == Services.UPRTStructuresEnum.UPD_DSTSTS.UPD_DSTSTS_WARNING)
                )
                {
                    return TalviTec.PPSP.Portability.Application.Current.Resources["Icon_Supply_WarningOverlay"] as System.Windows.Media.Imaging.BitmapImage;
                }
                return null;
            }
        }

        private void _UpdateItems()
        {
            var source = CommonOutputInfoList.GetInstance(this.IotId, false);
            var deviceInfo = DeviceInfo.FindDeviceById(this.IotId);

            // Clear must come first: Items[count] below assumes each Add appends at the next index
            // starting from zero.
            this.Clear();
            int count = 0;
            foreach (var item in source)
            {
                this.Add(new OutputTrayItemModel(item));
                // Each item records its position in source order, for example 0, 1, 2 for three
                // trays.
                this.Items[count].count = count;
                count++;
            }
        }

        private void OutputTrayListModel_OutputTrayChanged(object sender, EventArgs e)
        {
            // Items are rebuilt before StatusChanged so listeners read fresh status.
            this._UpdateItems();
            if (this.StatusChanged != null)
            {
                this.StatusChanged(this, EventArgs.Empty);
            }
        }

        public override void LoadAsync(Action<bool> completed)
        {
            // Runs synchronously and always reports true.
            this._UpdateItems();
            if (completed != null)
            {
                completed(true);
            }
        }
    }
}
