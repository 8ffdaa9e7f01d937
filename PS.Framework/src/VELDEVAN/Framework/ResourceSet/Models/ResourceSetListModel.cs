/*
 * Holds the resource sets returned by ServiceLocator.ResourceSet and tracks one selected name.
 * Setting either selection property updates every item's IsSelected and raises that property's
 * event. Both properties share the same backing field. LoadAsync rebuilds the list from the
 * service reply and falls back to the reply's SystemDefault when nothing is selected yet or the
 * selected set is gone.
 */
using System;
using System.Linq;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using static VELDEVAN.Services.UPRTStructuresEnum;

namespace VELDEVAN.Framework.ResourceSet.Models
{
    public class ResourceSetListModel : ListModel<ResourceSetItemModel>
    {
        private string _systemDefault = "";
        private string _selectedResourceSet = "";

        public event EventHandler ResourceSetChanged;
        public event EventHandler LcdsResourceSetChanged;

        public string SYSTEM_DEFAULT => _systemDefault;

        public string SelectedResourceSet
        {
            get
            {
                // On a DepartmentalPrinter engine the stored selection is ignored and the system
                // default is returned. DeviceInfo.Items must hold at least one entry.
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.DepartmentalPrinter)
                {
                    return _systemDefault;
                }

                return _selectedResourceSet;
            }
            set
            {
                _selectedResourceSet = value;
                foreach (var item in this)
                {
                    item.IsSelected = item.ResourceSetName.Equals(_selectedResourceSet);
                }

                // Raised on every assignment, even when the name is unchanged, with null event
                // arguments.
                ResourceSetChanged?.Invoke(this, null);
            }
        }

        public string SelectedLcdsResourceSet
        {
            get { return _selectedResourceSet; }
            set
            {
                // Shares _selectedResourceSet with SelectedResourceSet, so setting this also
                // changes what that property returns, but only LcdsResourceSetChanged is raised.
                _selectedResourceSet = value;
                foreach (var item in this)
                {
                    item.IsSelected = item.ResourceSetName.Equals(value);
                }

                LcdsResourceSetChanged?.Invoke(this, null);
            }
        }
        public override void LoadAsync(Action<bool> completed)
        {
            ServiceLocator.ResourceSet.GetResourceSetList(delegate (PropDict dict, bool result)
            {
                if (result)
                {
                    // The list is cleared before the ResourceSetList check, so a successful reply
                    // without that key leaves the list empty and reports false. A failed call
                    // keeps the old items.
                    Clear();
                    if (!dict.Contains("ResourceSetList"))
                    {
                        if (completed != null) { completed.Invoke(false); }
                        return;
                    }
                    PropArray array = dict.Get<PropArray>("ResourceSetList");
                    _systemDefault = dict.Get<string>("SystemDefault");
                    for (int i = 0; i < array.Length; i++)
                    {
                        var item = new ResourceSetItemModel(array.Get<PropDict>(i));
                        // Matches items against the previous selection as they are added.
                        item.IsSelected = item.ResourceSetName.Equals(_selectedResourceSet);
                        Add(item);
                    }
                    // The fallback goes through the setter so items are re-marked and
                    // ResourceSetChanged fires. Example: selection "A" with a reply lacking "A"
                    // becomes the reply's SystemDefault.
                    if (_selectedResourceSet == "")
                    {
                        SelectedResourceSet = _systemDefault;
                    }
                    else if (Items.FirstOrDefault(x => x.ResourceSetName == _selectedResourceSet) == null)
                    {
                        SelectedResourceSet = _systemDefault;
                    }
                    if (completed != null) { completed.Invoke(true); }
                }
                else
                {
                    if (completed != null) { completed.Invoke(false); }
                }
            });
        }
    }

}
