/*
 * Mirrors the waste bottle/drum and dustbox collections of one device into a list and derives one
 * status icon from them. The device is DeviceInfo.Items[iotId - 1], so iotId counts from 1.
 * Updates to either collection rebuild the list through LoadAsync and then raise StatusChanged.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace VELDEVAN.Framework.Printer.Models
{
    public class OtherConsumerableListModel : ListModel<OtherConsumerableItemModel>
    {
        /// <summary>
        /// Stored as int so it can index DeviceInfo.Items after subtracting 1.
        /// </summary>
        public int IotId { get; private set; }

        public OtherConsumerableListModel(uint iotId)
        {
            Logger.Debug("creating other consumerable list model: iotId={0}", iotId);

            IotId = (int)iotId;

            if (!Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                // Both collections share one handler. The constructor does not call LoadAsync, so
                // the list stays empty until a collection updates or a caller loads it.
                DeviceInfo.Items[IotId - 1].WasteBottleAndDrumInfos.CollectionUpdated += OtherConsumerable_CollectionChanged;
                DeviceInfo.Items[IotId - 1].DustboxInfos.CollectionUpdated += OtherConsumerable_CollectionChanged;
            }
        }
        #region Public Events

        public event EventHandler StatusChanged;

        #endregion

        #region Public Properties

        /// <summary>
        /// Reads the device collections directly, not Items. Waste bottles come first: HF_NSR,
        /// LF_NSR and NOS give a warning, and any other status besides NORM gives an error and
        /// stops the scan. An empty name at the end means null.
        /// </summary>
        public BitmapImage StatusIcon
        {
            get
            {
                string icon = "";
                foreach (var wasteBottleAndDrumInfoItemModel in DeviceInfo.Items[IotId - 1].WasteBottleAndDrumInfos)
                {
                    if (wasteBottleAndDrumInfoItemModel.Status !=
                        Services.UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_STS_NORM)
                    {
                        if (wasteBottleAndDrumInfoItemModel.Status ==
                            Services.UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_STS_HF_NSR
                            || wasteBottleAndDrumInfoItemModel.Status ==
                            Services.UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_STS_LF_NSR
                            || wasteBottleAndDrumInfoItemModel.Status ==
                            Services.UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_STS_NOS)
                        {
                            // A warning does not stop the loop, so a later error item can still
                            // replace it.
                            icon = "Icon_Supply_WarningOverlay";
                        }
                        else
                        {
                            icon = "Icon_Supply_ErrorOverlay";
                            break;
                        }
                    }
                }
                // An error among the waste bottles settles the result, so the dustbox scan is
                // skipped. Otherwise dustboxes can raise a warning to an error. TOOUSE warns, and
                // any other status besides OK is an error.
                if (icon != "Icon_Supply_ErrorOverlay")
                {
                    foreach (var dustbox in DeviceInfo.Items[IotId - 1].DustboxInfos)
                    {
                        if (dustbox.Status !=
                            Services.UPRTStructuresSABAEnum.UPD_DUST_STS.UPD_DUST_STS_OK)
                        {
                            if (dustbox.Status ==
                                Services.UPRTStructuresSABAEnum.UPD_DUST_STS.UPD_DUST_STS_TOOUSE)
                            {
                                icon = "Icon_Supply_WarningOverlay";
                            }
                            else
                            {
                                icon = "Icon_Supply_ErrorOverlay";
                                break;
                            }
                        }
                    }
                }
                if (icon == "")
                {
                    return null;
                }
                else
                {
                    return Portability.Application.Current.Resources[icon] as BitmapImage;
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs synchronously. It clears the list, adds the waste bottle/drum entries and then the
        /// dustbox entries in collection order, and calls completed with true.
        /// </summary>
        public override void LoadAsync(Action<bool> completed = null)
        {
            Clear();
            foreach (WasteBottleAndDrumInfoItemModel wasteBottleAndDrumInfoItemModel in DeviceInfo.Items[IotId - 1].WasteBottleAndDrumInfos)
            {
                Add(wasteBottleAndDrumInfoItemModel);
            }
            foreach (DustboxInfoItemModel dustboxInfoItemModel in DeviceInfo.Items[IotId - 1].DustboxInfos)
            {
                Add(dustboxInfoItemModel);
            }
            completed?.Invoke(true);
        }

        #endregion

        #region Private Event Handlers
        /// <summary>
        /// An update to either collection rebuilds the whole list before StatusChanged is raised,
        /// so listeners see current Items.
        /// </summary>
        private void OtherConsumerable_CollectionChanged(object sender, EventArgs args)
        {
            LoadAsync();
            StatusChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}
