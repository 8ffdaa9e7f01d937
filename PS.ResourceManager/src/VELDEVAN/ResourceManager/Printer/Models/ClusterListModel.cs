/*
 * Holds the clusters fetched from the resource service with IotId 1, and turns each record's tray
 * list into per-tray flags and a display label. LoadAsync requests the list and, on success,
 * rebuilds the collection from scratch. It passes every record through AddItemToModel, which reads
 * each tray entry's TrayNumber, appends that tray's localized name to AssignTrayName and sets the
 * matching flag before adding the item.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Foundation.Localizability;
using COMM_TRAY = VELDEVAN.Services.CommonInfoEnum.COMM_TRAY;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    public class ClusterListModel : ListModel<ClusterListItemModel>
    {
        /// <summary>
        /// Sent as IotId on every list request; nothing in this class changes it from 1.
        /// </summary>
        private uint _iotId = 1;

        // Constructors
        public ClusterListModel()
        {
        }

        // method
        public void AddItemToModel(ClusterListItemModel e)
        {
            // Each TrayList entry is a PropDict holding a TrayNumber; an empty TrayList adds the
            // item with no flags set and its label left as it was.
            for (int i = 0; i < e.TrayList.Length; i++)
            {
                PropDict dict = e.TrayList.Get<PropDict>(i);
                // Builds the label as name plus comma for each tray, e.g. trays named A and B give
                // "A,B,", which the TrimEnd below turns into "A,B".
                e.AssignTrayName += EnumUtility.GetString((COMM_TRAY)dict.Get<uint>("TrayNumber")) + ",";

                switch ((COMM_TRAY)dict.Get<uint>("TrayNumber"))
                {
                    case COMM_TRAY.TRAY_1:
                        e.bTray1 = true;
                        break;
                    case COMM_TRAY.TRAY_2:
                        e.bTray2 = true;
                        break;
                    case COMM_TRAY.TRAY_3:
                        e.bTray3 = true;
                        break;
                    case COMM_TRAY.TRAY_4:
                        e.bTray4 = true;
                        break;
                    case COMM_TRAY.TRAY_5:
                        e.bTray5 = true;
                        break;
                    // Flag numbering differs from tray numbering: TRAY_7 sets bTray6, TRAY_8 sets
                    // bTray7, TRAY11 sets bTray8 and TRAY12 sets bTray9.
                    // ClusterModel.SetClusterName reverses this same mapping, so the two must
                    // change together.
                    case COMM_TRAY.TRAY_7:
                        e.bTray6 = true;
                        break;
                    case COMM_TRAY.TRAY_8:
                        e.bTray7 = true;
                        break;
                    case COMM_TRAY.TRAY11:
                        e.bTray8 = true;
                        break;
                    case COMM_TRAY.TRAY12:
                        e.bTray9 = true;
                        break;
                    case COMM_TRAY.TRAY_INTERPOSER:
                        e.bInterposer = true;
                        break;
                    // Any other tray number only contributes to the label and sets no flag.
                    default:
                        break;
                }
            }

            if (e.AssignTrayName != null)
                e.AssignTrayName = e.AssignTrayName.TrimEnd(',');

            Add(e);
        }

        /// <summary>
        /// Does nothing when completed is null, so no request is sent without a callback.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            if (completed != null)
            {
                PropDict dict = new PropDict();
                dict.Add("IotId", _iotId);

                ResourceProxy.GetClusterList(dict, delegate (PropArray result, bool bRes)
                {
                    if (!bRes)
                    {
                        completed(false);
                        return;
                    }

                    // Both branches clear the list, so an empty result empties it; on a failed
                    // request the previous contents stay.
                    if (result.Length > 0)
                    {
                        this.Clear();

                        // Each raw entry is wrapped as an item and passed through AddItemToModel,
                        // so its flags and label are set before it is added.
                        foreach (ClusterListItemModel item in result.item.Select(x => new ClusterListItemModel((PropDict)x)))
                        {
                            AddItemToModel(item);
                        }
                    }
                    else
                    {
                        this.Clear();
                    }

                    if (completed != null)
                        completed(true);
                });
            }
        }
    }
}
