/*
 * Keeps a list of output tray items for one device id in step with that device's output info. The
 * constructor subscribes to the info's OutputTrayChanged event. Each change, and each LoadAsync
 * call, rebuilds the whole list from the info entries. Only a change event then raises
 * StatusChanged, so listeners can reread StatusIcon, which is computed from the current items
 * whenever it is read.
 */
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Framework.Models;
using System;
using System.Linq;
using System.Windows.Media.Imaging;

namespace VELDEVAN.Framework.Printer.Models
{
    public class OutputTrayListModel : ListModel<OutputTrayItemModel>
    {
        public uint IotId { get; private set; }

        public OutputTrayListModel(uint iotId)
        {
            Logger.Debug("creating output tray list model: iotId={0}", iotId);

            IotId = iotId;

            var info = CommonOutputInfoList.GetInstance(iotId, false);
            info.OutputTrayChanged += OutputTrayListModel_OutputTrayChanged;
        }

        public event EventHandler StatusChanged;

        public BitmapImage StatusIcon
        {
            get
            {
                // The warning overlay is returned if any tray reports Empty, FULL or Unknow; an
                // empty list yields null.
                if (this.Items.Any(x => x.Status == UPRTStructuresEnum.UPD_DSTSTS.Empty
                        || x.Status == UPRTStructuresEnum.UPD_DSTSTS.FULL
                        || x.Status == UPRTStructuresEnum.UPD_DSTSTS.Unknow))
                {
                    return (BitmapImage)Portability.Application.Current.Resources["Icon_Supply_WarningOverlay"];
                }
                else
                {
                    return null;
                }
            }
        }

        private void _UpdateItems()
        {
            var info = CommonOutputInfoList.GetInstance(IotId, false);
            DeviceInfo device = DeviceInfo.FindDeviceById(IotId);

            // Clearing first means each rebuild replaces the items rather than appending, and each
            // count is its position: 0, 1, 2, and so on.
            this.Clear();
            int index = 0;
            foreach (PropDict cmd in info)
            {
                this.Add(new OutputTrayItemModel(cmd));
                this.Items[index].count = index;
                index++;
            }
        }

        private void OutputTrayListModel_OutputTrayChanged(object sender, EventArgs e)
        {
            this._UpdateItems();
            if (this.StatusChanged != null)
            {
                this.StatusChanged.Invoke(this, EventArgs.Empty);
            }
        }

        public override void LoadAsync(Action<bool> completed)
        {
            this._UpdateItems();
            // The rebuild runs synchronously before this line, so the callback always receives
            // true.
            if (completed != null) completed.Invoke(true);
        }
    }
}
