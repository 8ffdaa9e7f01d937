namespace VELDEVAN.ResourceManager.Cms.Models {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Framework;
    using Framework.Models;
    using Framework.ResourceSet;
    using VELDEVAN.PrintService;

    /// <summary>
    /// Color Resource Manager Model
    /// </summary>
    public abstract class ColorResourceManagerModel : PropsDialogModel {
        /// <summary>
        /// Server method capsule
        /// </summary>
        /// <param name="resSet"></param>
        /// <param name="callback"></param>
        public delegate void GetListServiceMethod(string resSet, Action<ResourceResult, PropArray> callback);

        /// <summary>
        /// Local variable of property
        /// </summary>
        ItemModel _selectedItem;
        /// <summary>
        /// Server method capsule defined as delegate
        /// </summary>
        public GetListServiceMethod serviceMethod;
        /// <summary>
        /// Job Prop flag
        /// </summary>
        public Boolean IsJobProp;
        /// <summary>
        /// Job Prop resource result
        /// </summary>
        public ResourceResult JobPropResourceResult;
        /// <summary>
        /// Job Prop ResourceSet
        /// </summary>
        public string JobPropResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

        /// <summary>
        /// ItemModel constructor
        /// </summary>
        /// <param name="dict"></param>
        /// <returns></returns>
        public abstract ColorResourceListItemModel GetItemModel(PropDict dict);

        /// <summary>
        /// Set Selected Prop Info
        /// </summary>
        /// <param name="selectedItem"></param>
        public abstract void SetPropInfo(ItemModel selectedItem);

        /// <summary>
        /// IsBusyState
        /// </summary>
        public bool IsBusyState {
            get { return _isBusyState; }
            set {
                _isBusyState = value;
                OnPropertyChanged("IsBusyState");
            }
        }

        bool _isBusyState = false;

        /// <summary>
        /// IsLocalDataMode
        /// </summary>
        public bool IsLocalDataMode {
            get { return _isLocalDataMode; }
            set {
                _isLocalDataMode = value;
                OnPropertyChanged("IsLocalDataMode");
            }
        }

        bool _isLocalDataMode = false;

        /// <summary>
        /// Load
        /// Get Color Resource List and Create Collection from Server.
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed) {
            // Defaults to the resource set currently selected in the global resource set list; job
            // property mode overrides it below with JobPropResourceSet.
            string resSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            if (this.IsJobProp) {
                resSet = this.JobPropResourceSet;
            }
            // The service answers through the callback, so the collection is only rebuilt after
            // the server replies. On failure the old items stay in place and only the result code
            // is kept.
            serviceMethod(resSet, (result, array) => {
                                      if (result == ResourceResult.OK) {
                                          // Cleared before refilling so a reload replaces the list
                                          // instead of appending duplicates; an OK reply with an
                                          // empty array leaves the list empty.
                                          this._collection.Clear();
                                          if (array.Length != 0) {
                                              // Each entry of the returned array is cast to
                                              // PropDict and turned into a list item by the
                                              // subclass through GetItemModel.
                                              foreach (ColorResourceListItemModel itemModel in array.item.Select(x => this.GetItemModel((PropDict)x))) {
                                                  // The updated time is converted to the local time
                                                  // zone before formatting, so the shown date follows
                                                  // the client machine rather than the value sent by
                                                  // the server.
                                                  itemModel.Updated = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(itemModel.UpdatedDateTime, TimeZoneInfo.Local));
                                                  this._collection.Add(itemModel);
                                              }
                                          }
                                          // Raised once after the whole rebuild rather than once
                                          // per item, so bindings refresh the full list a single
                                          // time.
                                          OnPropertyChanged("Collection");
                                          completed(true);
                                      } else {
                                          // Only the failing result is stored; callers read
                                          // JobPropResourceResult after completed(false) to tell
                                          // why the load failed.
                                          JobPropResourceResult =result;
                                          completed(false);
                                      }
                                  }
                          );
        }

        /// <summary>
        /// Collection
        /// </summary>
        public ObservableCollection<ColorResourceListItemModel> Collection {
            get { return this._collection; }
        }

        /// <summary>
        /// The instance is never replaced, and the Collection property has no setter, so views stay
        /// bound to this single object.
        /// </summary>
        ObservableCollection<ColorResourceListItemModel> _collection = new ObservableCollection<ColorResourceListItemModel>();

        /// <summary>
        /// SelectedItem
        /// </summary>
        public ItemModel SelectedItem {
            get { return _selectedItem; }
            set {
                _selectedItem = value;
                OnPropertyChanged("SelectedItem");
            }
        }

        IList _selectedItems;

        /// <summary>
        /// SelectedItems
        /// </summary>
        public IList SelectedItems {
            get { return _selectedItems; }
            set {
                _selectedItems = value;
                OnPropertyChanged("SelectedItems");
                // In local data mode no property info is set for the selection; otherwise
                // SetPropInfo uses SelectedItem, not the list just assigned, so SelectedItem has
                // to be current before SelectedItems changes.
                if (!this.IsLocalDataMode) {
                    SetPropInfo(SelectedItem);
                }
            }
        }

        /// <summary>
        /// Delete Selected Resource Items
        /// </summary>
        /// <param name="names"></param>
        /// <param name="force"></param>
        /// <param name="unShowAskUsing"></param>
        /// <param name="unShowAskMaybeUsing"></param>
        /// <param name="unShowAskLock"></param>
        /// <param name="unShowError"></param>
        /// <param name="IsDeleteUsing"></param>
        /// <param name="IsDeleteMaybeUsing"></param>
        public virtual void DeleteColorResourceSelectedItems(List<string> names, bool force, bool unShowAskUsing, bool unShowAskMaybeUsing, bool unShowAskLock, bool unShowError, bool IsDeleteUsing = false, bool IsDeleteMaybeUsing = false) { }
    }

}
