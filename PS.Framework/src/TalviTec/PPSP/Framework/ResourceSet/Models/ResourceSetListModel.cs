/*
 * Loads the resource sets from the service, remembers the system default, and tracks the selected
 * set's name. Setting SelectedResourceSet marks the matching item as selected and raises
 * ResourceSetChanged. On an LCDS generic engine, the SelectedResourceSet getter returns the system
 * default instead of the stored selection. SelectedLcdsResourceSet reads and writes the same
 * backing field without marking items or raising the event.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.ResourceSet.Models
{
    public class ResourceSetListModel : ListModel<ResourceSetItemModel>
    {
        private string _systemDefault = "";
        /// <summary>
        /// Stays empty until a load succeeds and reads "SystemDefault".
        /// </summary>
        public string SYSTEM_DEFAULT
        {
            get { return _systemDefault; }
        }

        public event EventHandler ResourceSetChanged;

        private string _selectedResourceSet = "";
        public string SelectedResourceSet
        {
            get
            {
                // LCDS Fixed resource set : lcds_raw
                if (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_LCDS_GENERIC)
                {
                    // Only the first device's engine type is checked. On an LCDS generic engine,
                    // whatever was assigned here is ignored when read back.
                    return _systemDefault;
                }

                return _selectedResourceSet;
            }
            set
            {
                // Every item is re-marked by comparing names, so at most the items whose name
                // equals the value end up selected. Listeners receive null event args.
                _selectedResourceSet = value;
                foreach (ResourceSetItemModel item in this)
                {
                    item.IsSelected = item.ResourceSetName.Equals(_selectedResourceSet);
                }

                if (ResourceSetChanged != null)
                {
                    ResourceSetChanged(this, null);
                }
            }
        }

        public string SelectedLcdsResourceSet
        {
            get
            {
                return _selectedResourceSet;
            }
            set
            {
                _selectedResourceSet = value;
            }
        }

        public override void LoadAsync(Action<bool> completed)
        {
            ServiceLocator.ResourceSet.GetResourceSetList((dict, result) =>
            {
                if (result)
                {
                    this.Clear();

                    // The list has already been cleared at this point, so a reply without the key
                    // leaves the list empty and reports false.
                    if (!dict.Contains("ResourceSetList"))
                    {
                        if (completed != null)
                        {
                            completed(false);
                        }
                        return;
                    }

                    PropArray array = dict.Get<PropArray>("ResourceSetList");
                    _systemDefault = dict.Get<string>("SystemDefault");

                    for (int i = 0; i < array.Length; i++)
                    {
                        ResourceSetItemModel item = new ResourceSetItemModel(array.Get<PropDict>(i));
                        // Marking against the stored selection keeps the chosen set highlighted
                        // across reloads.
                        item.IsSelected = item.ResourceSetName.Equals(_selectedResourceSet);
                        this.Add(item);
                    }

                    // On the first load, the selection is empty, so no item matches and the
                    // default is written straight to the field. Because the setter is bypassed,
                    // the default item is not marked selected and no event is raised.
                    if (_selectedResourceSet == "")
                    {
                        _selectedResourceSet = _systemDefault;
                    }
                    else if (this.Items.FirstOrDefault(x => x.ResourceSetName == _selectedResourceSet) == null)
                    {
                        // A stored name that is no longer in the list goes through the setter,
                        // which marks the default item and raises ResourceSetChanged.
                        SelectedResourceSet = _systemDefault;
                    }

                    if (completed != null)
                    {
                        completed(true);
                    }
                }
                else
                {
                    // On failure, the previous list is left as it was and completed receives
                    // false.
                    if (completed != null)
                    {
                        completed(false);
                    }
                }
            });
        }
    }
}
