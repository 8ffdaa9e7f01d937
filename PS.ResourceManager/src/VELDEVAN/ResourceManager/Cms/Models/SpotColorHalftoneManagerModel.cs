/*
 * Backs a dialog that lists spot color user tint entries fetched through ResourceProxy, wrapping
 * each returned dictionary in a list item model. PageFrom selects the mode. In MANAGER mode the
 * list is only shown, and Apply succeeds at once. In QUOTA mode, Load preselects the entry whose
 * Name equals DotGainCurveTextValue, and Apply requires a selection and passes its name to the
 * factory. PageFrom and DotGainCurveTextValue must be set before Load for the preselection to take
 * effect.
 */
using System;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;

using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.Models
{
	public class SpotColorHalftoneManagerModel : PropsDialogModel
	{
        #region private members
        private ObservableCollection<SpotColorHalftoneManagerListItemModel> _collection = new ObservableCollection<SpotColorHalftoneManagerListItemModel>();

        private SpotColorHalftoneManagerFactory _spotColorHalftoneManagerFactory;

        public enum HalftoneManagerFrom
        {
            MANAGER,
            QUOTA
        }

        /// <summary>
        /// Used only in QUOTA mode, where it is compared by exact string equality with each loaded
        /// item's Name.
        /// </summary>
        public string DotGainCurveTextValue;


        private HalftoneManagerFrom _pageFrom = HalftoneManagerFrom.MANAGER;
        private ItemModel _selectedItem = null;
        private System.Collections.IList _selectedItems = null;
        private List<string> _nameList = new List<string>();
        #endregion

        #region public members

        public HalftoneManagerFrom PageFrom
        {
            get { return _pageFrom; }
            set
            {
                _pageFrom = value;
            }
        }
        public ObservableCollection<SpotColorHalftoneManagerListItemModel> Collection
        {
            get { return _collection; }
        }

        public ItemModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        public System.Collections.IList SelectedItems
        {
            get { return _selectedItems; }
            set
            {
                _selectedItems = value;
            }
        }

        public List<string> NameList
        {
            get { return _nameList; }
            set
            {
                _nameList = value;
            }
        }
        #endregion

        #region constructor

        /// <summary>
        /// initialize
        /// </summary>
        public SpotColorHalftoneManagerModel(SpotColorHalftoneManagerFactory factory)
		{
            // The factory is used only by Apply in QUOTA mode.
            _spotColorHalftoneManagerFactory = factory;
		}

        /// <summary>
        /// Data Reload
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            ResourceProxy.GetSpotColorUserTintListData(new PropDict(),(result, array) =>
            {
                if (result == ResourceResult.OK)
                {
                    _collection = _collection ?? new ObservableCollection<SpotColorHalftoneManagerListItemModel>();
                    // Clears and refills the same collection instance, so anything already bound
                    // to Collection sees the new rows.
                    _collection.Clear();
                    // An empty result leaves the collection empty, but the load still raises
                    // notifications and reports success.
                    if (0 != array.Length)
                    {
                        // The projection is lazy. Each item model is built while the loops below
                        // enumerate it.
                        var items = array.item.Select(x => new SpotColorHalftoneManagerListItemModel((PropDict)x));
                        if (_pageFrom == HalftoneManagerFrom.MANAGER)
                        {
                            foreach (var m in items)
                            {
                                _collection.Add(m);
                            }
                        }
                        else
                        {
                            // Starts at -1 and is incremented after each Add, so it always equals
                            // the index of the item just added. With three items, the second one
                            // is at i = 1. If several names match, the last match ends up
                            // selected.
                            int i = -1;
                            foreach (var m in items)
                            {
                                _collection.Add(m);
                                i++;
                                if (DotGainCurveTextValue == m.Name)
                                {
                                    SelectedItem = Collection[i];
                                }
                            }
                        }
                    }
                    OnPropertyChanged("Collection");
                    OnPropertyChanged("Files");
                    completed(true);
                }
                else
                {
                    // On failure the error message is shown, the existing collection is left as it
                    // was, and the callback receives false.
                    AsyncMessage.ShowErrorMessage(null, "spotColorUserTint_List_error");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// apply
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            switch (PageFrom)
            {
                case HalftoneManagerFrom.MANAGER:
                    completed(true);
                    break;
                case HalftoneManagerFrom.QUOTA:
                    // QUOTA mode refuses to apply without a selection, shows an error and reports
                    // false.
                    if (this.SelectedItem==null)
                    {
                        AsyncMessage.ShowErrorMessage(null, "spotColorHalftone_Quota_failed");
                        completed(false);
                    }else
                    {
                        var item = this.SelectedItem as SpotColorHalftoneManagerListItemModel;
                        // The callback reports success before the selected name is handed to the
                        // factory, with null as the first argument.
                        completed(true);
                        _spotColorHalftoneManagerFactory.SetFactoryProps(null,item.Name);
                    }
                    break;

                // Reached only by a PageFrom value outside the two named enum members.
                default:
                    AsyncMessage.ShowErrorMessage(null, "errorWindow_introductory_lbl");
                    completed(false);
                    break;
            }
        }

        #endregion
    }
}
