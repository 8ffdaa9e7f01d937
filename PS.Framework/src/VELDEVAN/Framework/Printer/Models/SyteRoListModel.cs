/*
 * Builds a list of feeder tray items for one device from its feeder info list, then adds media
 * items that group trays by their loaded media name. A FeederChanged event and LoadAsync both run
 * the same steps: _UpdateItems merges the trays, EditItemModelList runs once after the list first
 * becomes non-empty, and EditMediaItemList rebuilds the media items. The media items are placed
 * before the first tray item.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.Portability.Helper;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace VELDEVAN.Framework.Printer.Models
{
    /// <summary>
    /// Sytero models list
    /// </summary>
    public class SyteRoListModel : ListModel<ISyteRo>
    {
        #region fields
        /// <summary>
        /// True indicates items were loaded
        /// </summary>
        private bool _isInitialized = false;
        #endregion

        #region ctors
        /// <summary>
        /// Initializes a new instance of the SyteRoListModel
        /// </summary>
        /// <param name="iotId"></param>
        public SyteRoListModel(uint iotId)
        {
            IotId = iotId;

            var commFeederInfoList = CommonFeederInfoList.GetInstance(iotId, false);
            commFeederInfoList.FeederChanged += SyteRoListModel_FeederChanged;
        }
        #endregion

        #region ctro-methods
        /// <summary>
        /// Merges feeder entries by SourceType: a known tray is refreshed from its entry and an
        /// unknown one is appended. Trays that stop being reported stay in the list.
        /// </summary>
        private void _UpdateItems()
        {
            var commFeederInfoList = CommonFeederInfoList.GetInstance(IotId, false);
            var device = DeviceInfo.FindDeviceById(IotId);

            foreach (var propDict in commFeederInfoList)
            {
                //[Work Around] change weight value to 0 if weight range not supported
                if (device.IsMediaWeightRangeSupported == false)
                {
                    // On devices without media weight range support, the entry's "Weight" is
                    // overwritten with LUTNONE before the tray item is built or refreshed.
                    propDict.Set<CommonInfoEnum.COMM_MEDIA_WEIGHT>("Weight", CommonInfoEnum.COMM_MEDIA_WEIGHT.UD_WEIGHTLENGTH_LUTNONE);
                }

                var newItem = new FeederTrayItemModel(propDict, device.EngineType, SystemConfiguration.Current.MarketRegion, false, false);
                if (IsVisibleItem(newItem))
                {
                    // Only FeederTrayItemModel entries are matched, so the media items added later
                    // never satisfy this lookup.
                    var sameItem = this.OfType<FeederTrayItemModel>().Where(x => x.SourceType == newItem.SourceType).FirstOrDefault();
                    if (sameItem != null)
                    {
                        sameItem.Refresh(propDict);
                        continue;
                    }

                    Add(newItem);
                }
            }
        }

        #endregion

        #region event-handlers
        private void SyteRoListModel_FeederChanged(object sender, EventArgs e)
        {
            _UpdateItems();

            // Requiring Count > 0 keeps the one-time hook waiting until trays actually exist.
            if (!_isInitialized && Count > 0)
            {
                _isInitialized = true;
                EditItemModelList();
            }

            EditMediaItemList();
        }

        #endregion

        #region methods

        public uint IotId { get; private set; }

        /// <summary>
        /// Load model extension collection
        /// </summary>
        /// <param name="completed">The delegate to handle operation result</param>
        public override void LoadAsync(Action<bool> completed)
        {
            // completed(true) is called before the one-time hook and the media rebuild run, so the
            // callback sees the list without its media items.
            _UpdateItems();

            if (completed != null)
            {
                completed(true);
            }

            if (!_isInitialized && Count > 0)
            {
                _isInitialized = true;
                EditItemModelList();
            }

            EditMediaItemList();
        }
        #endregion

        #region virtuals
        /// <summary>
        /// True indicates the specified item should be added into list
        /// </summary>
        /// <param name="trayItem">Tray item</param>
        /// <returns>Return true if the specified item should be added into list</returns>
        public virtual bool IsVisibleItem(FeederTrayItemModel trayItem)
        {
            return true;
        }

        /// <summary>
        /// Edit model list once loaded
        /// </summary>
        public virtual void EditItemModelList()
        {
        }

        public virtual void EditMediaItemList()
        {
            // Walks backwards so removing an item does not shift the indices still to be visited;
            // this drops all media items made by the previous rebuild.
            for (var i = this.Count - 1; i >= 0; i--)
            {
                var sourceItem = this[i] as SyteRoItemModel;
                if (sourceItem is SyteRoItemModel && sourceItem.IsMediaItem)
                {
                    this.Remove(sourceItem);
                }
            }

            var mediaItemList = new ObservableCollection<SyteRoItemModel>();

            // Groups trays by exact MediaName, in list order. Trays A and B with "Plain" and tray
            // C with "Coated" give two media items: Plain assigned [A, B] and Coated assigned [C].
            // Trays with no media name are skipped.
            foreach (var item in this)
            {
                var trayItem = item as FeederTrayItemModel;
                if (trayItem != null && !string.IsNullOrEmpty(trayItem.MediaName))
                {
                    var mediaItem = mediaItemList.FirstOrDefault(x => x.MediaName == trayItem.MediaName);
                    if (mediaItem == null)
                    {
                        var item2 = new SyteRoItemModel(CommonInfoEnum.COMM_TRAY.Tray25);
                        item2.MediaName = trayItem.MediaName;
                        item2.AssignedTrays.Add(trayItem.ShortDisplayName);

                        mediaItemList.Add(item2);
                    }
                    else
                    {
                        mediaItem.AssignedTrays.Add(trayItem.ShortDisplayName);
                    }
                }
            }

            var firstInstallItem = this.FirstOrDefault(x => (x is FeederTrayItemModel));
            // With no tray item in the list, the media items go at index 0.
            var mediaItemIndex = (firstInstallItem != null) ? this.IndexOf(firstInstallItem) : 0;

            if (mediaItemList.Count > 0)
            {
                // Inserting in reverse at the same index leaves the media items in their original
                // order, directly before the first tray item.
                for (var i = mediaItemList.Count - 1; i >= 0; i--)
                {
                    this.Insert(mediaItemIndex, mediaItemList[i]);
                }
            }
        }
        #endregion
        #region ICloneable
        /// <summary>
        /// MemberwiseClone copies the fields only, so the clone refers to the same IotId and the
        /// same objects as the original. The FeederChanged subscription still calls the original
        /// instance's handler.
        /// </summary>
        public SyteRoListModel CopySelf()
        {
            SyteRoListModel clone = (SyteRoListModel)this.MemberwiseClone();
            return clone;
        }
        #endregion
    }
}
