/*
 * Loads the scanner profiles of one device id through ResourceProxy into a single observable
 * collection and keeps the user's selection across reloads by file name. Load clears the
 * collection and the selection, refills both from the reply, and reselects the entry whose
 * FileName matches the one selected before. Apply sends nothing and always reports success.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// The scanner profiles of the printer, as the scanner profile list shows them.
    /// </summary>
    public class ScannerProfileModel : PropsDialogModel
    {
        private readonly ObservableCollection<ScannerProfileFileItemModel> _files = new ObservableCollection<ScannerProfileFileItemModel>();
        private ScannerProfileFileItemModel _selectedItem;

        /// <summary>
        /// Uses the id of the first entry in DeviceInfo.Items.
        /// </summary>
        public ScannerProfileModel()
            : this(DeviceInfo.Items[0].Id)
        {
        }

        public ScannerProfileModel(uint iotId)
        {
            IotId = iotId;
        }

        public uint IotId { get; private set; }

        /// <summary>
        /// The profiles; the same collection is refilled on every load.
        /// </summary>
        public ObservableCollection<ScannerProfileFileItemModel> Files
        {
            get { return _files; }
        }

        public ScannerProfileFileItemModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                _selectedItem = value;
                OnPropertyChanged("SelectedItem");
            }
        }

        /// <summary>
        /// The profiles selected in the grid.
        /// </summary>
        public IList SelectedItems { get; set; }

        /// <summary>
        /// Reads the profile list; a failed read leaves the list as it was and reports false.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            PropDict props = new PropDict();
            props.Add<uint>("IotId", IotId);
            ResourceProxy.GetScannerProfileList(props, (result, array) =>
            {
                // On failure the collection and selection are left untouched, so the view keeps
                // the previous list.
                if (result != ResourceResult.OK)
                {
                    Logger.Error("Get scanner profile list failed by Other from {0}", result);
                    completed(false);
                    return;
                }

                // The file name is taken before the clear, because the selected object itself is
                // dropped below and a new instance is built for each entry.
                string selectedName = SelectedItem != null ? SelectedItem.FileName : null;
                _files.Clear();
                // Goes through the property so listeners are notified that nothing is selected
                // while the list is rebuilt.
                SelectedItem = null;
                // A reply with no array or no items leaves the list empty but still reports
                // success.
                if (array != null && array.item != null)
                {
                    foreach (PropDict dict in array.item)
                    {
                        var item = new ScannerProfileFileItemModel(dict);
                        _files.Add(item);
                        // If several entries share the file name, the last one stays selected.
                        if (selectedName != null && item.FileName == selectedName)
                        {
                            SelectedItem = item;
                        }
                    }
                }
                completed(true);
            });
        }

        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }
    }
}
